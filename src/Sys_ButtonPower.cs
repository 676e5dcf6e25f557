/*
 * Maps each row of the dbo.Sys_ButtonPower table to an object for LINQ to SQL, tying one role to
 * one menu through RoleId and MenuId. The scalar setters raise PropertyChanging before a write and
 * PropertyChanged after it, so a change tracker can record old values. The two association setters
 * keep three things in step: the EntityRef, the parent's Sys_ButtonPower collection, and the
 * copied key field. Once a parent object is loaded or assigned, the matching key can only change
 * by assigning a new parent, because the key setter then throws.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_ButtonPower")]
	public class Sys_ButtonPower : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no new event args object is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ButtonPowerID;
		
		private string _RoleId;
		
		private string _MenuId;
		
		private string _ButtonToMenuId;
		
		/// <summary>
		/// Holds the menu this row points to. The entity is loaded on first access or set by the
		/// Sys_Menu setter; HasLoadedOrAssignedValue reports whether either has happened.
		/// </summary>
		private EntityRef<Sys_Menu> _Sys_Menu;
		
		private EntityRef<Sys_Role> _Sys_Role;
		
		/// <summary>
		/// Resets both references to their empty state, so HasLoadedOrAssignedValue starts false
		/// and RoleId and MenuId can be set directly.
		/// </summary>
		public Sys_ButtonPower()
		{
			this._Sys_Menu = default(EntityRef<Sys_Menu>);
			this._Sys_Role = default(EntityRef<Sys_Role>);
		}
		
		/// <summary>
		/// This is the primary key and may not be null in the database. Its setter does not check
		/// for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonPowerID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ButtonPowerID
		{
			get
			{
				return this._ButtonPowerID;
			}
			set
			{
				// Assigning an equal string is a no-op and raises no events.
				if ((this._ButtonPowerID != value))
				{
					// Raised before the field changes so listeners still see the old value.
					this.SendPropertyChanging();
					this._ButtonPowerID = value;
					this.SendPropertyChanged("ButtonPowerID");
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
					// Once a Sys_Role object is attached or loaded, editing the raw key would make
					// it disagree with that object, so the setter throws. Change the Sys_Role
					// property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="NVarChar(50)")]
		public string MenuId
		{
			get
			{
				return this._MenuId;
			}
			set
			{
				if ((this._MenuId != value))
				{
					// The same rule as RoleId applies here, against the Sys_Menu reference.
					if (this._Sys_Menu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonToMenuId", DbType="NVarChar(50)")]
		public string ButtonToMenuId
		{
			get
			{
				return this._ButtonToMenuId;
			}
			set
			{
				if ((this._ButtonToMenuId != value))
				{
					this.SendPropertyChanging();
					this._ButtonToMenuId = value;
					this.SendPropertyChanged("ButtonToMenuId");
				}
			}
		}
		
		/// <summary>
		/// The foreign-key side of the link. It joins this row's MenuId to Sys_Menu.MenuId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_ButtonPower_Sys_Menu", Storage="_Sys_Menu", ThisKey="MenuId", OtherKey="MenuId", IsForeignKey=true)]
		public Sys_Menu Sys_Menu
		{
			get
			{
				return this._Sys_Menu.Entity;
			}
			set
			{
				Sys_Menu previousValue = this._Sys_Menu.Entity;
				// The setter also runs when the value is unchanged but nothing was loaded yet, so
				// a first assignment of null is still recorded as an assigned value.
				if (((previousValue != value) 
							|| (this._Sys_Menu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters. Remove calls Sys_Menu's
						// detach callback, which sets this property to null. That nested call then
						// sees null equal to null with a value already assigned, so it returns
						// without recursing.
						this._Sys_Menu.Entity = null;
						previousValue.Sys_ButtonPower.Remove(this);
					}
					// The reference is set before Add for the same reason. Add's attach callback
					// sets this property back to value, which is then already equal and so does
					// nothing.
					this._Sys_Menu.Entity = value;
					if ((value != null))
					{
						value.Sys_ButtonPower.Add(this);
						// Writes the field, not MenuId. The MenuId setter would throw now that the
						// reference is assigned. Example: a menu with MenuId "M1" leaves _MenuId
						// as "M1".
						this._MenuId = value.MenuId;
					}
					else
					{
						this._MenuId = default(string);
					}
					this.SendPropertyChanged("Sys_Menu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_ButtonPower_Sys_Role", Storage="_Sys_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Sys_Role Sys_Role
		{
			get
			{
				return this._Sys_Role.Entity;
			}
			set
			{
				Sys_Role previousValue = this._Sys_Role.Entity;
				if (((previousValue != value) 
							|| (this._Sys_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Sys_Role.Entity = null;
						previousValue.Sys_ButtonPower.Remove(this);
					}
					this._Sys_Role.Entity = value;
					if ((value != null))
					{
						value.Sys_ButtonPower.Add(this);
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
		
		/// <summary>
		/// Sends the shared empty-name args, so listeners learn only that some property of this row
		/// is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new args object on each call, carrying the changed property's name.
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
