/*
 * Maps the dbo.Sys_ErrLogInfo table to a LINQ to SQL entity for one recorded error: its type,
 * message, stack trace, time, URL, client IP and user name. The class has no associations. Every
 * setter follows one pattern: ignore an equal value, raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property's name. The column lengths in the mapping attributes are
 * not checked by the setters.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_ErrLogInfo")]
	public class Sys_ErrLogInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static args object is reused for every PropertyChanging call across all instances.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ErrLogId;
		
		private string _ErrType;
		
		private string _ErrMessage;
		
		private string _ErrStackTrace;
		
		private System.Nullable<System.DateTime> _ErrTime;
		
		private string _ErrUrl;
		
		private string _ErrIP;
		
		private string _UserName;
		
		public Sys_ErrLogInfo()
		{
		}
		
		/// <summary>
		/// This is the primary key, and it is NOT NULL in the database. Nothing here generates it,
		/// so it must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrLogId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ErrLogId
		{
			get
			{
				return this._ErrLogId;
			}
			set
			{
				if ((this._ErrLogId != value))
				{
					this.SendPropertyChanging();
					this._ErrLogId = value;
					this.SendPropertyChanged("ErrLogId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrType", DbType="NVarChar(500)")]
		public string ErrType
		{
			get
			{
				return this._ErrType;
			}
			set
			{
				if ((this._ErrType != value))
				{
					this.SendPropertyChanging();
					this._ErrType = value;
					this.SendPropertyChanged("ErrType");
				}
			}
		}
		
		/// <summary>
		/// The setter does not compare the value's length against NVarChar(2000). Longer text
		/// reaches the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrMessage", DbType="NVarChar(2000)")]
		public string ErrMessage
		{
			get
			{
				return this._ErrMessage;
			}
			set
			{
				if ((this._ErrMessage != value))
				{
					this.SendPropertyChanging();
					this._ErrMessage = value;
					this.SendPropertyChanged("ErrMessage");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NVarChar(MAX) column out of the optimistic concurrency
		/// comparison when rows are updated or deleted. Other mapped columns keep the default
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrStackTrace", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ErrStackTrace
		{
			get
			{
				return this._ErrStackTrace;
			}
			set
			{
				if ((this._ErrStackTrace != value))
				{
					this.SendPropertyChanging();
					this._ErrStackTrace = value;
					this.SendPropertyChanged("ErrStackTrace");
				}
			}
		}
		
		/// <summary>
		/// Null means no time was recorded. The DateTime column allows NULL, unlike the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ErrTime
		{
			get
			{
				return this._ErrTime;
			}
			set
			{
				// Lifted comparison applies: two nulls are equal, and two equal DateTime values
				// produce no events.
				if ((this._ErrTime != value))
				{
					this.SendPropertyChanging();
					this._ErrTime = value;
					this.SendPropertyChanged("ErrTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrUrl", DbType="NVarChar(800)")]
		public string ErrUrl
		{
			get
			{
				return this._ErrUrl;
			}
			set
			{
				if ((this._ErrUrl != value))
				{
					this.SendPropertyChanging();
					this._ErrUrl = value;
					this.SendPropertyChanged("ErrUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrIP", DbType="NVarChar(50)")]
		public string ErrIP
		{
			get
			{
				return this._ErrIP;
			}
			set
			{
				if ((this._ErrIP != value))
				{
					this.SendPropertyChanging();
					this._ErrIP = value;
					this.SendPropertyChanged("ErrIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write and passes no property name, so subscribers cannot tell
		/// which column is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the write, carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
