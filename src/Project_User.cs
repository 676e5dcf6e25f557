/*
 * Maps a project-user row with one optional link to a Sys_Role, kept consistent with the role's
 * Project_User collection. The Sys_Role setter moves the row between role collections and copies
 * or clears _RoleId. The RoleId property accepts direct writes only before that reference is
 * loaded or assigned. Each write raises PropertyChanging before and PropertyChanged after.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	/// <summary>
	/// A user taking part in a project under one role. RoleId mirrors the Sys_Role reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Project_User")]
	public class Project_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single empty-named argument is shared by all changing events of this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ProjectUserId;
		
		private string _RoleId;
		
		private EntityRef<Sys_Role> _Sys_Role;
		
		public Project_User()
		{
			this._Sys_Role = default(EntityRef<Sys_Role>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectUserId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ProjectUserId
		{
			get
			{
				return this._ProjectUserId;
			}
			set
			{
				if ((this._ProjectUserId != value))
				{
					this.SendPropertyChanging();
					this._ProjectUserId = value;
					this.SendPropertyChanged("ProjectUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="NVarChar(50)")]
		public string RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					// After Sys_Role has been loaded or assigned, a differing RoleId throws
					// ForeignKeyReferenceAlreadyHasValueException; set Sys_Role instead.
					if (this._Sys_Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_User_Sys_Role", Storage="_Sys_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Sys_Role Sys_Role
		{
			get
			{
				return this._Sys_Role.Entity;
			}
			set
			{
				Sys_Role previousValue = this._Sys_Role.Entity;
				// Also runs when value matches an unloaded reference, such as null on a new row.
				// That marks the reference as assigned and sets _RoleId to null.
				if (((previousValue != value) 
							|| (this._Sys_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Sys_Role.Entity = null;
						previousValue.Project_User.Remove(this);
					}
					this._Sys_Role.Entity = value;
					if ((value != null))
					{
						value.Project_User.Add(this);
						// Copies the role's current key, so a role whose RoleId is null leaves
						// this row with a null key too.
						this._RoleId = value.RoleId;
					}
					else
					{
						this._RoleId = default(string);
					}
					this.SendPropertyChanged("Sys_Role");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
