/*
 * Maps a button row of dbo.ButtonToMenu and keeps its optional link to one Sys_Menu consistent
 * from both ends. The Sys_Menu setter is the path that changes the link. It takes the button out
 * of the old menu's ButtonToMenu collection, adds it to the new one and copies the menu's key into
 * _MenuId. Every setter raises PropertyChanging before writing and PropertyChanged after, which is
 * how a DataContext tracks changes to the row.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace Model
{
	/// <summary>
	/// A button on one menu; Sys_ButtonPower.ButtonToMenuId holds its key. MenuId mirrors the
	/// Sys_Menu reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ButtonToMenu")]
	public class ButtonToMenu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument with an empty name serves every PropertyChanging call, since these
		/// handlers never receive a property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ButtonToMenuId;
		
		private string _MenuId;
		
		private EntityRef<Sys_Menu> _Sys_Menu;
		
		public ButtonToMenu()
		{
			this._Sys_Menu = default(EntityRef<Sys_Menu>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonToMenuId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// Once the Sys_Menu reference has been loaded or assigned, writing a different
					// MenuId directly throws; change the link through Sys_Menu instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ButtonToMenu_Sys_Menu", Storage="_Sys_Menu", ThisKey="MenuId", OtherKey="MenuId", IsForeignKey=true)]
		public Sys_Menu Sys_Menu
		{
			get
			{
				return this._Sys_Menu.Entity;
			}
			set
			{
				Sys_Menu previousValue = this._Sys_Menu.Entity;
				// The second test lets an assignment equal to the current value run when the
				// reference was never loaded. Setting null on a fresh button therefore still
				// records an assignment and clears MenuId.
				if (((previousValue != value) 
							|| (this._Sys_Menu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Sys_Menu.Entity = null;
						previousValue.ButtonToMenu.Remove(this);
					}
					this._Sys_Menu.Entity = value;
					if ((value != null))
					{
						value.ButtonToMenu.Add(this);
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
