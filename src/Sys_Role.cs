/*
 * Maps the dbo.Sys_Role table for LINQ to SQL; its scalar column properties compare, raise
 * PropertyChanging, write and raise PropertyChanged just as in the other entities. The role is
 * also the one side of six one-to-many associations, each an EntitySet matched on RoleId at both
 * ends. The constructor creates every set with an attach and a detach callback, so adding an
 * entity to a set points that entity's Sys_Role at this role, and removing it points it at null.
 * These callbacks, together with the child's own Sys_Role setter, keep both ends of each relation
 * in step whichever end is changed.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_Role")]
	public partial class Sys_Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise on every role; its empty name means listeners are
		/// not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _RoleId;
		
		private string _RoleName;
		
		private string _Def;
		
		private string _RoleType;
		
		private System.Nullable<int> _SortIndex;
		
		private System.Nullable<bool> _IsAuditFlow;
		
		private System.Nullable<bool> _IsHeadRole;
		
		private System.Nullable<bool> _IsAPPLeaderRole;
		
		/// <summary>
		/// Each EntitySet field holds the rows of one child table whose RoleId matches this role's
		/// RoleId; the instances are created once in the constructor and the collection setters
		/// never replace them.
		/// </summary>
		private EntitySet<Project_RoleButtonPower> _Project_RoleButtonPower;
		
		private EntitySet<Project_RolePower> _Project_RolePower;
		
		private EntitySet<Project_User> _Project_User;
		
		private EntitySet<Sys_ButtonPower> _Sys_ButtonPower;
		
		private EntitySet<Sys_RolePower> _Sys_RolePower;
		
		private EntitySet<Sys_User> _Sys_User;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRoleIdChanging(string value);
    partial void OnRoleIdChanged();
    partial void OnRoleNameChanging(string value);
    partial void OnRoleNameChanged();
    partial void OnDefChanging(string value);
    partial void OnDefChanged();
    partial void OnRoleTypeChanging(string value);
    partial void OnRoleTypeChanged();
    partial void OnSortIndexChanging(System.Nullable<int> value);
    partial void OnSortIndexChanged();
    partial void OnIsAuditFlowChanging(System.Nullable<bool> value);
    partial void OnIsAuditFlowChanged();
    partial void OnIsHeadRoleChanging(System.Nullable<bool> value);
    partial void OnIsHeadRoleChanged();
    partial void OnIsAPPLeaderRoleChanging(System.Nullable<bool> value);
    partial void OnIsAPPLeaderRoleChanged();
    #endregion
		
		public Sys_Role()
		{
			// The sets must be built with their callbacks before anything is added; a set without
			// them would store children without setting each child's Sys_Role.
			this._Project_RoleButtonPower = new EntitySet<Project_RoleButtonPower>(new Action<Project_RoleButtonPower>(this.attach_Project_RoleButtonPower), new Action<Project_RoleButtonPower>(this.detach_Project_RoleButtonPower));
			this._Project_RolePower = new EntitySet<Project_RolePower>(new Action<Project_RolePower>(this.attach_Project_RolePower), new Action<Project_RolePower>(this.detach_Project_RolePower));
			this._Project_User = new EntitySet<Project_User>(new Action<Project_User>(this.attach_Project_User), new Action<Project_User>(this.detach_Project_User));
			this._Sys_ButtonPower = new EntitySet<Sys_ButtonPower>(new Action<Sys_ButtonPower>(this.attach_Sys_ButtonPower), new Action<Sys_ButtonPower>(this.detach_Sys_ButtonPower));
			this._Sys_RolePower = new EntitySet<Sys_RolePower>(new Action<Sys_RolePower>(this.attach_Sys_RolePower), new Action<Sys_RolePower>(this.detach_Sys_RolePower));
			this._Sys_User = new EntitySet<Sys_User>(new Action<Sys_User>(this.attach_Sys_User), new Action<Sys_User>(this.detach_Sys_User));
			// OnCreated runs last, so an implementing hook can already use all six sets.
			OnCreated();
		}
		
		/// <summary>
		/// RoleId is the primary key and the value every association matches against the children's
		/// RoleId; the setter only writes this field and does not rewrite the RoleId already copied
		/// into children.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnRoleIdChanging(value);
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.OnRoleNameChanging(value);
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
					this.OnRoleNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Def", DbType="NVarChar(100)")]
		public string Def
		{
			get
			{
				return this._Def;
			}
			set
			{
				if ((this._Def != value))
				{
					this.OnDefChanging(value);
					this.SendPropertyChanging();
					this._Def = value;
					this.SendPropertyChanged("Def");
					this.OnDefChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) is a fixed-length one-character column, but the string property itself accepts
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Char(1)")]
		public string RoleType
		{
			get
			{
				return this._RoleType;
			}
			set
			{
				if ((this._RoleType != value))
				{
					this.OnRoleTypeChanging(value);
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
					this.OnRoleTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A null SortIndex is distinct from 0 for the setter's != check, so moving between null
		/// and 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
					this.OnSortIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// The three Bit flags are bool?, so each has three states, true, false and null, and every
		/// transition between them counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuditFlow", DbType="Bit")]
		public System.Nullable<bool> IsAuditFlow
		{
			get
			{
				return this._IsAuditFlow;
			}
			set
			{
				if ((this._IsAuditFlow != value))
				{
					this.OnIsAuditFlowChanging(value);
					this.SendPropertyChanging();
					this._IsAuditFlow = value;
					this.SendPropertyChanged("IsAuditFlow");
					this.OnIsAuditFlowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHeadRole", DbType="Bit")]
		public System.Nullable<bool> IsHeadRole
		{
			get
			{
				return this._IsHeadRole;
			}
			set
			{
				if ((this._IsHeadRole != value))
				{
					this.OnIsHeadRoleChanging(value);
					this.SendPropertyChanging();
					this._IsHeadRole = value;
					this.SendPropertyChanged("IsHeadRole");
					this.OnIsHeadRoleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAPPLeaderRole", DbType="Bit")]
		public System.Nullable<bool> IsAPPLeaderRole
		{
			get
			{
				return this._IsAPPLeaderRole;
			}
			set
			{
				if ((this._IsAPPLeaderRole != value))
				{
					this.OnIsAPPLeaderRoleChanging(value);
					this.SendPropertyChanging();
					this._IsAPPLeaderRole = value;
					this.SendPropertyChanged("IsAPPLeaderRole");
					this.OnIsAPPLeaderRoleChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey both name RoleId, so a child belongs to this role when its RoleId
		/// equals this role's RoleId; DeleteRule NO ACTION records that the database does not
		/// cascade deletions along this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_RoleButtonPower_Sys_Role", Storage="_Project_RoleButtonPower", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
		public EntitySet<Project_RoleButtonPower> Project_RoleButtonPower
		{
			get
			{
				return this._Project_RoleButtonPower;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired and fire for the entities added and
				// removed.
				this._Project_RoleButtonPower.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_RolePower_Project_RolePower", Storage="_Project_RolePower", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Project_User_Sys_Role", Storage="_Project_User", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
		public EntitySet<Project_User> Project_User
		{
			get
			{
				return this._Project_User;
			}
			set
			{
				this._Project_User.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_ButtonPower_Sys_Role", Storage="_Sys_ButtonPower", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_RolePower_Sys_RolePower", Storage="_Sys_RolePower", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Sys_User_Sys_Role", Storage="_Sys_User", ThisKey="RoleId", OtherKey="RoleId", DeleteRule="NO ACTION")]
		public EntitySet<Sys_User> Sys_User
		{
			get
			{
				return this._Sys_User;
			}
			set
			{
				this._Sys_User.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is also raised by every attach and detach callback below, so a PropertyChanging
		/// listener on the role hears about membership changes in its sets.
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
		
		/// <summary>
		/// Runs when an entity is added to Project_RoleButtonPower; setting the child's Sys_Role to
		/// this role hands the link over to the child's own setter.
		/// </summary>
		private void attach_Project_RoleButtonPower(Project_RoleButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		/// <summary>
		/// Runs when an entity is removed from the set; clearing the child's Sys_Role breaks the
		/// link from the child's side.
		/// </summary>
		private void detach_Project_RoleButtonPower(Project_RoleButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
		
		private void attach_Project_RolePower(Project_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		private void detach_Project_RolePower(Project_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
		
		private void attach_Project_User(Project_User entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		private void detach_Project_User(Project_User entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
		
		private void attach_Sys_ButtonPower(Sys_ButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		private void detach_Sys_ButtonPower(Sys_ButtonPower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
		
		/// <summary>
		/// For a Sys_RolePower child this reaches the Sys_Role setter of Sys_RolePower, which does
		/// nothing more when the add itself came from that setter, because it finds its reference
		/// already equal to this role.
		/// </summary>
		private void attach_Sys_RolePower(Sys_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		private void detach_Sys_RolePower(Sys_RolePower entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
		
		private void attach_Sys_User(Sys_User entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = this;
		}
		
		/// <summary>
		/// Same pairing as the other sets: adding a user sets its Sys_Role to this role, and
		/// removing it clears that reference.
		/// </summary>
		private void detach_Sys_User(Sys_User entity)
		{
			this.SendPropertyChanging();
			entity.Sys_Role = null;
		}
	}
}
#pragma warning restore 1591
