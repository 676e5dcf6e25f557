/*
 * Maps rows of dbo.HJGL_View_BatchDetail to objects through LINQ to SQL attributes. Queried values
 * are written straight into the private fields named by Storage, so the setters, with their change
 * check and paired Changing and Changed hooks, run only on assignment from application code. No
 * column is a declared primary key, so instances are read-only to a DataContext and are not
 * identity-cached.
 */
namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HJGL_View_BatchDetail")]
	public partial class HJGL_View_BatchDetail
	{
		
		private string _BatchDetailId;
		
		private string _BatchId;
		
		private string _JOT_ID;
		
		private string _NDT;
		
		private string _PointType;
		
		private System.Nullable<System.DateTime> _PointDate;
		
		private string _JOT_JointNO;
		
		private string _JOT_JointAttribute;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These hooks are optional. A call to a hook with no implementing declaration in another part
	/// of this partial class is dropped.
	/// </summary>
	partial void OnCreated();
	partial void OnBatchDetailIdChanging(string value);
	partial void OnBatchDetailIdChanged();
	partial void OnBatchIdChanging(string value);
	partial void OnBatchIdChanged();
	partial void OnJOT_IDChanging(string value);
	partial void OnJOT_IDChanged();
	partial void OnNDTChanging(string value);
	partial void OnNDTChanged();
	partial void OnPointTypeChanging(string value);
	partial void OnPointTypeChanged();
	partial void OnPointDateChanging(System.Nullable<System.DateTime> value);
	partial void OnPointDateChanged();
	partial void OnJOT_JointNOChanging(string value);
	partial void OnJOT_JointNOChanged();
	partial void OnJOT_JointAttributeChanging(string value);
	partial void OnJOT_JointAttributeChanged();
	#endregion
		/// <summary>
		/// Also used when LINQ to SQL materializes rows; OnCreated runs before any field is filled.
		/// </summary>
		public HJGL_View_BatchDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The only column here declared NOT NULL. It is not marked IsPrimaryKey, so LINQ to SQL
		/// treats the type as having no identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchDetailId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchDetailId
		{
			get
			{
				return this._BatchDetailId;
			}
			set
			{
				if ((this._BatchDetailId != value))
				{
					this.OnBatchDetailIdChanging(value);
					this._BatchDetailId = value;
					this.OnBatchDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchId", DbType="NVarChar(50)")]
		public string BatchId
		{
			get
			{
				return this._BatchId;
			}
			set
			{
				if ((this._BatchId != value))
				{
					this.OnBatchIdChanging(value);
					this._BatchId = value;
					this.OnBatchIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_ID", DbType="VarChar(50)")]
		public string JOT_ID
		{
			get
			{
				return this._JOT_ID;
			}
			set
			{
				if ((this._JOT_ID != value))
				{
					this.OnJOT_IDChanging(value);
					this._JOT_ID = value;
					this.OnJOT_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(300) is the widest column in this class, and the same name and type appear on
		/// HJGL_View_BatchTree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDT", DbType="NVarChar(300)")]
		public string NDT
		{
			get
			{
				return this._NDT;
			}
			set
			{
				if ((this._NDT != value))
				{
					this.OnNDTChanging(value);
					this._NDT = value;
					this.OnNDTChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed length, so SQL Server pads shorter values with trailing spaces. A
		/// loaded "A" comes back as "A" followed by nine spaces, and the ordinal compare in the
		/// setter treats the two as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointType", DbType="NChar(10)")]
		public string PointType
		{
			get
			{
				return this._PointType;
			}
			set
			{
				if ((this._PointType != value))
				{
					this.OnPointTypeChanging(value);
					this._PointType = value;
					this.OnPointTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row with no date yields null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PointDate
		{
			get
			{
				return this._PointDate;
			}
			set
			{
				if ((this._PointDate != value))
				{
					this.OnPointDateChanging(value);
					this._PointDate = value;
					this.OnPointDateChanged();
				}
			}
		}
		
		/// <summary>
		/// With no Name given, the column name comes from the property, JOT_JointNO. Its casing
		/// differs from JOT_JointNo on HJGL_V_JOINTVIEW.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_JointNO", DbType="VarChar(50)")]
		public string JOT_JointNO
		{
			get
			{
				return this._JOT_JointNO;
			}
			set
			{
				if ((this._JOT_JointNO != value))
				{
					this.OnJOT_JointNOChanging(value);
					this._JOT_JointNO = value;
					this.OnJOT_JointNOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_JointAttribute", DbType="VarChar(20)")]
		public string JOT_JointAttribute
		{
			get
			{
				return this._JOT_JointAttribute;
			}
			set
			{
				if ((this._JOT_JointAttribute != value))
				{
					this.OnJOT_JointAttributeChanging(value);
					this._JOT_JointAttribute = value;
					this.OnJOT_JointAttributeChanged();
				}
			}
		}
	}
}
