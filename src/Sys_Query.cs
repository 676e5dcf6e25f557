/*
 * Maps one row of the dbo.Sys_Query table onto an object for LINQ to SQL, where each
 * ColumnAttribute ties a public property to its private backing field and to the column's SQL
 * type. Every property setter follows the same sequence: compare with the stored value, call its
 * changing hook, raise PropertyChanging, write the field, raise PropertyChanged with the property
 * name, then call its changed hook. Nothing is raised when the new value equals the old one, so a
 * change listener only sees real edits. The class keeps no state beyond its column fields and the
 * two event delegates.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_Query")]
	public partial class Sys_Query : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// raise on every instance, so that event says only that some column is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _QueryId;
		
		private string _QueryName;
		
		private string _InputParams;
		
		private string _OutputParams;
		
		private System.Nullable<short> _QueryType;
		
		private System.Nullable<short> _QueryFlag;
		
		private System.Nullable<short> _Sort;
		
		private string _QuerySql;
		
		private string _AppQueryDesc;
		
		private bool _IsDelete;
		
		private string _Remark;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are optional hooks that another part of this partial class may implement; a partial
    /// method with no implementing body is dropped together with every call to it, so unused hooks
    /// cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnQueryIdChanging(string value);
    partial void OnQueryIdChanged();
    partial void OnQueryNameChanging(string value);
    partial void OnQueryNameChanged();
    partial void OnInputParamsChanging(string value);
    partial void OnInputParamsChanged();
    partial void OnOutputParamsChanging(string value);
    partial void OnOutputParamsChanged();
    partial void OnQueryTypeChanging(System.Nullable<short> value);
    partial void OnQueryTypeChanged();
    partial void OnQueryFlagChanging(System.Nullable<short> value);
    partial void OnQueryFlagChanged();
    partial void OnSortChanging(System.Nullable<short> value);
    partial void OnSortChanged();
    partial void OnQuerySqlChanging(string value);
    partial void OnQuerySqlChanged();
    partial void OnAppQueryDescChanging(string value);
    partial void OnAppQueryDescChanged();
    partial void OnIsDeleteChanging(bool value);
    partial void OnIsDeleteChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    #endregion
		
		/// <summary>
		/// Only runs the OnCreated hook, so a new row starts with null strings, null shorts and
		/// IsDelete false until values are assigned.
		/// </summary>
		public Sys_Query()
		{
			OnCreated();
		}
		
		/// <summary>
		/// QueryId is the primary key, declared NOT NULL and at most 60 characters; the setter
		/// itself checks neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryId", DbType="NVarChar(60) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string QueryId
		{
			get
			{
				return this._QueryId;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string raises no
				// events and calls no hooks.
				if ((this._QueryId != value))
				{
					// The changing hook and PropertyChanging run before the field is written, so a
					// PropertyChanging listener can still read the old value; PropertyChanged and
					// the changed hook run after, once the new value is visible.
					this.OnQueryIdChanging(value);
					this.SendPropertyChanging();
					this._QueryId = value;
					this.SendPropertyChanged("QueryId");
					this.OnQueryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryName", DbType="NVarChar(80)")]
		public string QueryName
		{
			get
			{
				return this._QueryName;
			}
			set
			{
				if ((this._QueryName != value))
				{
					this.OnQueryNameChanging(value);
					this.SendPropertyChanging();
					this._QueryName = value;
					this.SendPropertyChanged("QueryName");
					this.OnQueryNameChanged();
				}
			}
		}
		
		/// <summary>
		/// InputParams, OutputParams and QuerySql are each limited to 4000 characters by their
		/// column type; nothing in this class trims or checks the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputParams", DbType="NVarChar(4000)")]
		public string InputParams
		{
			get
			{
				return this._InputParams;
			}
			set
			{
				if ((this._InputParams != value))
				{
					this.OnInputParamsChanging(value);
					this.SendPropertyChanging();
					this._InputParams = value;
					this.SendPropertyChanged("InputParams");
					this.OnInputParamsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputParams", DbType="NVarChar(4000)")]
		public string OutputParams
		{
			get
			{
				return this._OutputParams;
			}
			set
			{
				if ((this._OutputParams != value))
				{
					this.OnOutputParamsChanging(value);
					this.SendPropertyChanging();
					this._OutputParams = value;
					this.SendPropertyChanged("OutputParams");
					this.OnOutputParamsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryType", DbType="SmallInt")]
		public System.Nullable<short> QueryType
		{
			get
			{
				return this._QueryType;
			}
			set
			{
				// The lifted != on short? treats two nulls as equal and null as different from 0,
				// so changing null to 0 raises the events, while null to null does not.
				if ((this._QueryType != value))
				{
					this.OnQueryTypeChanging(value);
					this.SendPropertyChanging();
					this._QueryType = value;
					this.SendPropertyChanged("QueryType");
					this.OnQueryTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryFlag", DbType="SmallInt")]
		public System.Nullable<short> QueryFlag
		{
			get
			{
				return this._QueryFlag;
			}
			set
			{
				if ((this._QueryFlag != value))
				{
					this.OnQueryFlagChanging(value);
					this.SendPropertyChanging();
					this._QueryFlag = value;
					this.SendPropertyChanged("QueryFlag");
					this.OnQueryFlagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="SmallInt")]
		public System.Nullable<short> Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				if ((this._Sort != value))
				{
					this.OnSortChanging(value);
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
					this.OnSortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuerySql", DbType="NVarChar(4000)")]
		public string QuerySql
		{
			get
			{
				return this._QuerySql;
			}
			set
			{
				if ((this._QuerySql != value))
				{
					this.OnQuerySqlChanging(value);
					this.SendPropertyChanging();
					this._QuerySql = value;
					this.SendPropertyChanged("QuerySql");
					this.OnQuerySqlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppQueryDesc", DbType="NVarChar(500)")]
		public string AppQueryDesc
		{
			get
			{
				return this._AppQueryDesc;
			}
			set
			{
				if ((this._AppQueryDesc != value))
				{
					this.OnAppQueryDescChanging(value);
					this.SendPropertyChanging();
					this._AppQueryDesc = value;
					this.SendPropertyChanged("AppQueryDesc");
					this.OnAppQueryDescChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so unlike the short? columns this one can never be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelete", DbType="Bit NOT NULL")]
		public bool IsDelete
		{
			get
			{
				return this._IsDelete;
			}
			set
			{
				if ((this._IsDelete != value))
				{
					this.OnIsDeleteChanging(value);
					this.SendPropertyChanging();
					this._IsDelete = value;
					this.SendPropertyChanged("IsDelete");
					this.OnIsDeleteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, skipping the raise when
		/// nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments carrying the property name for each raise, so PropertyChanged
		/// listeners, unlike PropertyChanging ones, learn which column changed.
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
