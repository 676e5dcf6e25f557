/*
 * Maps rows of dbo.HJGL_View_BatchTree to objects through LINQ to SQL attributes, one property per
 * column. Loaded values go directly into the Storage fields, and the setters fire their Changing
 * and Changed hooks only when an assignment actually changes a value. Without a declared primary
 * key, instances cannot be inserted, updated or deleted through a DataContext, and each query
 * returns new objects.
 */
namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HJGL_View_BatchTree")]
	public partial class HJGL_View_BatchTree
	{
		
		/// <summary>
		/// BatchDetailId, BatchId and NDT carry the same DbType settings here as on
		/// HJGL_View_BatchDetail, so values read from either class can be compared directly.
		/// </summary>
		private string _BatchDetailId;
		
		private string _BatchId;
		
		private string _NDT;
		
		private string _ProjectId;
		
		private string _BatchCode;
		
		private System.Nullable<System.DateTime> _ReportFeedback;
		
		private string _Iso_IsoNo;
		
		private string _ISO_ID;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnBatchDetailIdChanging(string value);
	partial void OnBatchDetailIdChanged();
	partial void OnBatchIdChanging(string value);
	partial void OnBatchIdChanged();
	partial void OnNDTChanging(string value);
	partial void OnNDTChanged();
	partial void OnProjectIdChanging(string value);
	partial void OnProjectIdChanged();
	partial void OnBatchCodeChanging(string value);
	partial void OnBatchCodeChanged();
	partial void OnReportFeedbackChanging(System.Nullable<System.DateTime> value);
	partial void OnReportFeedbackChanged();
	partial void OnIso_IsoNoChanging(string value);
	partial void OnIso_IsoNoChanged();
	partial void OnISO_IDChanging(string value);
	partial void OnISO_IDChanged();
	#endregion
		/// <summary>
		/// Runs for every instance, including those LINQ to SQL creates for query results.
		/// OnCreated sees all fields still unset.
		/// </summary>
		public HJGL_View_BatchTree()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The only NOT NULL column in this class. It is not a declared key, so it provides no
		/// identity for tracking.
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
				// Typical of every setter here: the ordinal string compare means an equal value,
				// or null over null, leaves the field alone and calls neither hook.
				if ((this._BatchId != value))
				{
					this.OnBatchIdChanging(value);
					this._BatchId = value;
					this.OnBatchIdChanged();
				}
			}
		}
		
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
		/// Nullable in this mapping, whereas HJGL_V_JOINTVIEW declares its ProjectId NOT NULL. Code
		/// reading this property must allow for null.
		/// </summary>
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
					this.OnProjectIdChanging(value);
					this._ProjectId = value;
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchCode", DbType="NVarChar(100)")]
		public string BatchCode
		{
			get
			{
				return this._BatchCode;
			}
			set
			{
				if ((this._BatchCode != value))
				{
					this.OnBatchCodeChanging(value);
					this._BatchCode = value;
					this.OnBatchCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime. Equality in the setter ignores DateTime.Kind, so a value that
		/// differs only in Kind does not count as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportFeedback", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReportFeedback
		{
			get
			{
				return this._ReportFeedback;
			}
			set
			{
				if ((this._ReportFeedback != value))
				{
					this.OnReportFeedbackChanging(value);
					this._ReportFeedback = value;
					this.OnReportFeedbackChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is taken from the property, Iso_IsoNo, because no Name is given. Its
		/// casing differs from ISO_ISONO and ISO_IsoNo in the other classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso_IsoNo", DbType="VarChar(50)")]
		public string Iso_IsoNo
		{
			get
			{
				return this._Iso_IsoNo;
			}
			set
			{
				if ((this._Iso_IsoNo != value))
				{
					this.OnIso_IsoNoChanging(value);
					this._Iso_IsoNo = value;
					this.OnIso_IsoNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO_ID", DbType="VarChar(50)")]
		public string ISO_ID
		{
			get
			{
				return this._ISO_ID;
			}
			set
			{
				if ((this._ISO_ID != value))
				{
					this.OnISO_IDChanging(value);
					this._ISO_ID = value;
					this.OnISO_IDChanged();
				}
			}
		}
	}
}
