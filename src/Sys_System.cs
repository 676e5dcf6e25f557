/*
 * Maps the dbo.Sys_System table for LINQ to SQL as a standalone row with no associations, made of
 * six column properties each backed by a private field. Every setter returns at once when the
 * value is unchanged. Otherwise it runs its changing hook, raises PropertyChanging with shared
 * empty-name arguments, writes the field, raises PropertyChanged with the property name and runs
 * its changed hook.
 */
#pragma warning disable 1591

namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_System")]
	public partial class Sys_System : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments mean PropertyChanging listeners learn that something on this
		/// row will change, but not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SystemId;
		
		private string _SystemName;
		
		private string _SystemType;
		
		private System.Nullable<int> _SorIndex;
		
		private System.Nullable<bool> _IsEnable;
		
		private System.Nullable<bool> _IsMoreProject;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSystemIdChanging(string value);
    partial void OnSystemIdChanged();
    partial void OnSystemNameChanging(string value);
    partial void OnSystemNameChanged();
    partial void OnSystemTypeChanging(string value);
    partial void OnSystemTypeChanged();
    partial void OnSorIndexChanging(System.Nullable<int> value);
    partial void OnSorIndexChanged();
    partial void OnIsEnableChanging(System.Nullable<bool> value);
    partial void OnIsEnableChanged();
    partial void OnIsMoreProjectChanging(System.Nullable<bool> value);
    partial void OnIsMoreProjectChanged();
    #endregion
		
		/// <summary>
		/// Only calls OnCreated, and every field starts null, so a new instance has no key until
		/// SystemId is set.
		/// </summary>
		public Sys_System()
		{
			OnCreated();
		}
		
		/// <summary>
		/// SystemId is the primary key column, NOT NULL and up to 50 characters; the setter checks
		/// neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SystemId
		{
			get
			{
				return this._SystemId;
			}
			set
			{
				if ((this._SystemId != value))
				{
					this.OnSystemIdChanging(value);
					this.SendPropertyChanging();
					this._SystemId = value;
					this.SendPropertyChanged("SystemId");
					this.OnSystemIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemName", DbType="NVarChar(120)")]
		public string SystemName
		{
			get
			{
				return this._SystemName;
			}
			set
			{
				if ((this._SystemName != value))
				{
					this.OnSystemNameChanging(value);
					this.SendPropertyChanging();
					this._SystemName = value;
					this.SendPropertyChanged("SystemName");
					this.OnSystemNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) stores exactly one character in the database, but the property accepts any
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemType", DbType="Char(1)")]
		public string SystemType
		{
			get
			{
				return this._SystemType;
			}
			set
			{
				if ((this._SystemType != value))
				{
					this.OnSystemTypeChanging(value);
					this.SendPropertyChanging();
					this._SystemType = value;
					this.SendPropertyChanged("SystemType");
					this.OnSystemTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// SorIndex is an int? mapped to a nullable Int column; null and 0 are different values to
		/// the setter, so switching between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SorIndex", DbType="Int")]
		public System.Nullable<int> SorIndex
		{
			get
			{
				return this._SorIndex;
			}
			set
			{
				if ((this._SorIndex != value))
				{
					this.OnSorIndexChanging(value);
					this.SendPropertyChanging();
					this._SorIndex = value;
					this.SendPropertyChanged("SorIndex");
					this.OnSorIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// IsEnable and IsMoreProject are bool? flags, so null is a third state apart from true and
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnable", DbType="Bit")]
		public System.Nullable<bool> IsEnable
		{
			get
			{
				return this._IsEnable;
			}
			set
			{
				if ((this._IsEnable != value))
				{
					this.OnIsEnableChanging(value);
					this.SendPropertyChanging();
					this._IsEnable = value;
					this.SendPropertyChanged("IsEnable");
					this.OnIsEnableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMoreProject", DbType="Bit")]
		public System.Nullable<bool> IsMoreProject
		{
			get
			{
				return this._IsMoreProject;
			}
			set
			{
				if ((this._IsMoreProject != value))
				{
					this.OnIsMoreProjectChanging(value);
					this.SendPropertyChanging();
					this._IsMoreProject = value;
					this.SendPropertyChanged("IsMoreProject");
					this.OnIsMoreProjectChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built for each raise, and only when a handler is
		/// attached.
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
#pragma warning restore 1591
