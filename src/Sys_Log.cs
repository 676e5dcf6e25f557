/*
 * Maps the dbo.Sys_Log table to a LINQ to SQL entity for one operation record: its user, project,
 * time, IP, host name, log text and system. UserId doubles as the foreign key to Sys_User. UserId
 * and the Sys_User reference stay consistent because the UserId setter refuses to run once a user
 * object is attached. The Sys_User setter moves this row between users' Sys_Log collections and
 * copies the user's key. The other setters just raise PropertyChanging, write the field, and raise
 * PropertyChanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_Log")]
	public class Sys_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args reused by every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _LogId;
		
		private string _UserId;
		
		private string _ProjectId;
		
		private System.Nullable<System.DateTime> _OperationTime;
		
		private string _Ip;
		
		private string _HostName;
		
		private string _OperationLog;
		
		private string _SystemId;
		
		/// <summary>
		/// Tracks the user this entry belongs to. It stays unloaded until read or assigned.
		/// </summary>
		private EntityRef<Sys_User> _Sys_User;
		
		/// <summary>
		/// Starts the user reference empty, so UserId can be set directly until a user object is
		/// attached.
		/// </summary>
		public Sys_Log()
		{
			this._Sys_User = default(EntityRef<Sys_User>);
		}
		
		/// <summary>
		/// This is the primary key and must be set before insert. Nothing in the class generates
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string LogId
		{
			get
			{
				return this._LogId;
			}
			set
			{
				if ((this._LogId != value))
				{
					this.SendPropertyChanging();
					this._LogId = value;
					this.SendPropertyChanged("LogId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="NVarChar(50)")]
		public string UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// Throws once a Sys_User is loaded or assigned, so the key cannot drift from
					// the attached object. Reassign Sys_User to change it.
					if (this._Sys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="NVarChar(50)")]
		public string ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OperationTime
		{
			get
			{
				return this._OperationTime;
			}
			set
			{
				if ((this._OperationTime != value))
				{
					this.SendPropertyChanging();
					this._OperationTime = value;
					this.SendPropertyChanged("OperationTime");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters. The setter does not shorten or check the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ip", DbType="NVarChar(20)")]
		public string Ip
		{
			get
			{
				return this._Ip;
			}
			set
			{
				if ((this._Ip != value))
				{
					this.SendPropertyChanging();
					this._Ip = value;
					this.SendPropertyChanged("Ip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HostName", DbType="NVarChar(100)")]
		public string HostName
		{
			get
			{
				return this._HostName;
			}
			set
			{
				if ((this._HostName != value))
				{
					this.SendPropertyChanging();
					this._HostName = value;
					this.SendPropertyChanged("HostName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationLog", DbType="NVarChar(50)")]
		public string OperationLog
		{
			get
			{
				return this._OperationLog;
			}
			set
			{
				if ((this._OperationLog != value))
				{
					this.SendPropertyChanging();
					this._OperationLog = value;
					this.SendPropertyChanged("OperationLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemId", DbType="NVarChar(50)")]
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
					this.SendPropertyChanging();
					this._SystemId = value;
					this.SendPropertyChanged("SystemId");
				}
			}
		}
		
		/// <summary>
		/// The foreign-key side: UserId here matches UserId on Sys_User.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_Log_Sys_User_UserId", Storage="_Sys_User", ThisKey="UserId", OtherKey="UserId", IsForeignKey=true)]
		public Sys_User Sys_User
		{
			get
			{
				return this._Sys_User.Entity;
			}
			set
			{
				Sys_User previousValue = this._Sys_User.Entity;
				// Also proceeds when the value is equal but nothing has been assigned yet, so a
				// first explicit null is recorded.
				if (((previousValue != value) 
							|| (this._Sys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before Remove lets the collection's detach
						// callback, which sets this property to null again, find an equal value
						// and stop instead of recursing.
						this._Sys_User.Entity = null;
						previousValue.Sys_Log.Remove(this);
					}
					// Set before Add so that any back-assignment of this same user during Add
					// finds an equal, assigned value and returns early.
					this._Sys_User.Entity = value;
					if ((value != null))
					{
						value.Sys_Log.Add(this);
						// Writes the field directly because the UserId setter would now throw.
						// Example: a user whose UserId is "U7" leaves _UserId as "U7".
						this._UserId = value.UserId;
					}
					else
					{
						// Clearing the user also clears the key, so a detached entry has a null
						// UserId.
						this._UserId = default(string);
					}
					this.SendPropertyChanged("Sys_User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked before every field change, including in the Sys_User setter, before the old user
		/// is removed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
