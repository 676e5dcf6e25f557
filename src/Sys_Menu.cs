/*
 * Maps the dbo.Sys_Menu table to a LINQ to SQL entity. It is the parent side of seven child
 * tables, each joined on MenuId and exposed as an EntitySet. The constructor wires each set to a
 * pair of private callbacks. When a child is added to or removed from a set, the callback raises
 * PropertyChanging on this menu, then sets or clears that child's Sys_Menu reference. For
 * Sys_ButtonPower, that reference's setter copies or clears the child's MenuId. Scalar setters
 * follow the usual pattern: skip equal values, then raise PropertyChanging, write, and raise
 * PropertyChanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_Menu")]
	public class Sys_Menu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging raise. Its empty name means the event does not say
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MenuId;
		
		private string _MenuName;
		
		private string _Url;
		
		/// <summary>
		/// Maps a nullable SmallInt, so null means no sort position, and the range is that of
		/// short.
		/// </summary>
		private System.Nullable<short> _SortIndex;
		
		private string _SuperMenu;
		
		private string _MenuModule;
		
		/// <summary>
		/// Nullable because the Bit column allows NULL, so this has three states: true, false or
		/// null.
		/// </summary>
		private System.Nullable<bool> _IsAudiFlow;
		
		/// <summary>
		/// Rows of this set belong to this menu. The set is created once in the constructor and is
		/// never replaced.
		/// </summary>
		private EntitySet<ButtonToMenu> _ButtonToMenu;
		
		private EntitySet<Project_RoleButtonPower> _Project_RoleButtonPower;
		
		private EntitySet<Project_RolePower> _Project_RolePower;
		
		private EntitySet<Project_UserButtonPower> _Project_UserButtonPower;
		
		private EntitySet<Project_UserPower> _Project_UserPower;
		
		private EntitySet<Sys_ButtonPower> _Sys_ButtonPower;
		
		private EntitySet<Sys_RolePower> _Sys_RolePower;
		
		/// <summary>
		/// Each set gets an attach and a detach callback. These keep each child's back reference in
		/// step with membership, so adding a child to a set also points that child at this menu.
		/// </summary>
		public Sys_Menu()
		{
			this._ButtonToMenu = new EntitySet<ButtonToMenu>(new Action<ButtonToMenu>(this.attach_ButtonToMenu), new Action<ButtonToMenu>(this.detach_ButtonToMenu));
			this._Project_RoleButtonPower = new EntitySet<Project_RoleButtonPower>(new Action<Project_RoleButtonPower>(this.attach_Project_RoleButtonPower), new Action<Project_RoleButtonPower>(this.detach_Project_RoleButtonPower));
			this._Project_RolePower = new EntitySet<Project_RolePower>(new Action<Project_RolePower>(this.attach_Project_RolePower), new Action<Project_RolePower>(this.detach_Project_RolePower));
			this._Project_UserButtonPower = new EntitySet<Project_UserButtonPower>(new Action<Project_UserButtonPower>(this.attach_Project_UserButtonPower), new Action<Project_UserButtonPower>(this.detach_Project_UserButtonPower));
			this._Project_UserPower = new EntitySet<Project_UserPower>(new Action<Project_UserPower>(this.attach_Project_UserPower), new Action<Project_UserPower>(this.detach_Project_UserPower));
			this._Sys_ButtonPower = new EntitySet<Sys_ButtonPower>(new Action<Sys_ButtonPower>(this.attach_Sys_ButtonPower), new Action<Sys_ButtonPower>(this.detach_Sys_ButtonPower));
			this._Sys_RolePower = new EntitySet<Sys_RolePower>(new Action<Sys_RolePower>(this.attach_Sys_RolePower), new Action<Sys_RolePower>(this.detach_Sys_RolePower));
		}
		
		/// <summary>
		/// This is the primary key. Changing it does not rewrite children already attached. For
		/// example, Sys_ButtonPower holds its own copy of MenuId, taken when its Sys_Menu was
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuName", DbType="NVarChar(50)")]
		public string MenuName
		{
			get
			{
				return this._MenuName;
			}
			set
			{
				if ((this._MenuName != value))
				{
					this.SendPropertyChanging();
					this._MenuName = value;
					this.SendPropertyChanged("MenuName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(60)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="SmallInt")]
		public System.Nullable<short> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuperMenu", DbType="NVarChar(50)")]
		public string SuperMenu
		{
			get
			{
				return this._SuperMenu;
			}
			set
			{
				if ((this._SuperMenu != value))
				{
					this.SendPropertyChanging();
					this._SuperMenu = value;
					this.SendPropertyChanged("SuperMenu");
				}
			}
		}
		
		/// <summary>
		/// A fixed two-character column. The setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuModule", DbType="Char(2)")]
		public string MenuModule
		{
			get
			{
				return this._MenuModule;
			}
			set
			{
				if ((this._MenuModule != value))
				{
					this.SendPropertyChanging();
					this._MenuModule = value;
					this.SendPropertyChanged("MenuModule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAudiFlow", DbType="Bit")]
		public System.Nullable<bool> IsAudiFlow
		{
			get
			{
				return this._IsAudiFlow;
			}
			set
			{
				if ((this._IsAudiFlow != value))
				{
					this.SendPropertyChanging();
					this._IsAudiFlow = value;
					this.SendPropertyChanged("IsAudiFlow");
				}
			}
		}
		
		/// <summary>
		/// The parent side of FK_ButtonToMenu_Sys_Menu. NO ACTION is the database delete rule: a
		/// menu that still has ButtonToMenu rows cannot be deleted until they are removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ButtonToMenu_Sys_Menu", Storage="_ButtonToMenu", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<ButtonToMenu> ButtonToMenu
		{
			get
			{
				return this._ButtonToMenu;
			}
			set
			{
				// Assign refills the existing set from value rather than swapping in a new
				// instance. This keeps the constructor's attach and detach callbacks in place.
				this._ButtonToMenu.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_RoleButtonPower_Sys_Menu", Storage="_Project_RoleButtonPower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Project_RoleButtonPower> Project_RoleButtonPower
		{
			get
			{
				return this._Project_RoleButtonPower;
			}
			set
			{
				this._Project_RoleButtonPower.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_RolePower_Sys_Menu", Storage="_Project_RolePower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Project_RolePower> Project_RolePower
		{
			get
			{
				return this._Project_RolePower;
			}
			set
			{
				this._Project_RolePower.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_UserButtonPower_Sys_Menu", Storage="_Project_UserButtonPower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Project_UserButtonPower> Project_UserButtonPower
		{
			get
			{
				return this._Project_UserButtonPower;
			}
			set
			{
				this._Project_UserButtonPower.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_UserPower_Sys_Menu", Storage="_Project_UserPower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Project_UserPower> Project_UserPower
		{
			get
			{
				return this._Project_UserPower;
			}
			set
			{
				this._Project_UserPower.Assign(value);
			}
		}
		
		/// <summary>
		/// The inverse of Sys_ButtonPower.Sys_Menu. Membership here and that row's Sys_Menu
		/// reference are kept in step by the callbacks and that setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_ButtonPower_Sys_Menu", Storage="_Sys_ButtonPower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Sys_ButtonPower> Sys_ButtonPower
		{
			get
			{
				return this._Sys_ButtonPower;
			}
			set
			{
				this._Sys_ButtonPower.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_RolePower_Sys_Menu", Storage="_Sys_RolePower", ThisKey="MenuId", OtherKey="MenuId", DeleteRule="NO ACTION")]
		public EntitySet<Sys_RolePower> Sys_RolePower
		{
			get
			{
				return this._Sys_RolePower;
			}
			set
			{
				this._Sys_RolePower.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised both by scalar setters and by every attach or detach, so adding or removing a
		/// child also signals a change on this menu.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the property name, so listeners can tell which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the ButtonToMenu set when an item is added. It sets the child's reference to
		/// this menu.
		/// </summary>
		private void attach_ButtonToMenu(ButtonToMenu entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set. It clears the child's reference to this menu.
		/// </summary>
		private void detach_ButtonToMenu(ButtonToMenu entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		private void attach_Project_RoleButtonPower(Project_RoleButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		private void detach_Project_RoleButtonPower(Project_RoleButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		private void attach_Project_RolePower(Project_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		private void detach_Project_RolePower(Project_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		private void attach_Project_UserButtonPower(Project_UserButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		private void detach_Project_UserButtonPower(Project_UserButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		private void attach_Project_UserPower(Project_UserPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		private void detach_Project_UserPower(Project_UserPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		/// <summary>
		/// Setting entity.Sys_Menu to this runs the Sys_ButtonPower setter. That setter removes the
		/// row from any previous menu's set and copies this MenuId into the row. Example: with
		/// MenuId "M1", the row's MenuId becomes "M1".
		/// </summary>
		private void attach_Sys_ButtonPower(Sys_ButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		/// <summary>
		/// Clearing entity.Sys_Menu makes the Sys_ButtonPower setter also set that row's MenuId to
		/// null.
		/// </summary>
		private void detach_Sys_ButtonPower(Sys_ButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
		
		/// <summary>
		/// Sys_RolePower children are attached the same way: this menu becomes each child's
		/// Sys_Menu.
		/// </summary>
		private void attach_Sys_RolePower(Sys_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = this;
		}
		
		/// <summary>
		/// Detaching a Sys_RolePower child nulls its Sys_Menu reference.
		/// </summary>
		private void detach_Sys_RolePower(Sys_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Menu = null;
		}
	}
}
