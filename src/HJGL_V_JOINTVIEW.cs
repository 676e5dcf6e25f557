/*
 * Maps rows of dbo.HJGL_V_JOINTVIEW to objects through LINQ to SQL attribute mapping, with one
 * property per column. When a query runs, LINQ to SQL creates an instance with the parameterless
 * constructor and then writes the private fields named in each Storage setting directly. Property
 * setters and their hooks therefore run only when application code assigns a value. Each setter
 * compares the new value with the stored one and, only when they differ, calls the Changing hook,
 * writes the field and calls the Changed hook. No column is marked as a primary key, so instances
 * are not tracked by identity and cannot be inserted, updated or deleted through a DataContext.
 */
namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HJGL_V_JOINTVIEW")]
	public partial class HJGL_V_JOINTVIEW
	{
		
		/// <summary>
		/// Backing fields for the mapped columns. Loaded values are written here directly because
		/// of the Storage setting, so a freshly queried object holds database values without any
		/// hook having fired.
		/// </summary>
		private string _ProjectId;
		
		private string _WorkAreaId;
		
		private string _WorkAreaCode;
		
		private string _ISO_ISONO;
		
		private string _JOT_JointNo;
		
		private System.Nullable<decimal> _JOT_Dia;
		
		private string _JOT_Sch;
		
		private System.Nullable<decimal> _JOT_FactSch;
		
		private string _STE_NAME;
		
		private string _JOT_CellWelder;
		
		private string _JOT_FloorWelder;
		
		private string _WME_Name;
		
		private string _SER_NAME;
		
		private System.Nullable<System.DateTime> _JOT_WeldDate;
		
		private string _JOT_DailyReportNo;
		
		private string _CH_TRUSTCODE1;
		
		private string _IS_Proess;
		
		private System.Nullable<decimal> _JOT_Size;
		
		private string _WMT_MatCode;
		
		private string _WMT_Matname;
		
		private string _HsCode;
		
		private string _Hsname;
		
		private string _JOT_JointDesc;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Partial method declarations. If no other part of this partial class implements one, the call
	/// to it is removed, together with the evaluation of its arguments, so the setters cost no more
	/// than a compare and an assignment. Adding an implementation elsewhere attaches behaviour
	/// without editing this file.
	/// </summary>
	partial void OnCreated();
	/// <summary>
	/// Each Changing hook receives the proposed value while the field still holds the old one, so
	/// an implementation can compare both. The matching Changed hook runs after the field is
	/// written and takes no arguments.
	/// </summary>
	partial void OnProjectIdChanging(string value);
	partial void OnProjectIdChanged();
	partial void OnWorkAreaIdChanging(string value);
	partial void OnWorkAreaIdChanged();
	partial void OnWorkAreaCodeChanging(string value);
	partial void OnWorkAreaCodeChanged();
	partial void OnISO_ISONOChanging(string value);
	partial void OnISO_ISONOChanged();
	partial void OnJOT_JointNoChanging(string value);
	partial void OnJOT_JointNoChanged();
	partial void OnJOT_DiaChanging(System.Nullable<decimal> value);
	partial void OnJOT_DiaChanged();
	partial void OnJOT_SchChanging(string value);
	partial void OnJOT_SchChanged();
	partial void OnJOT_FactSchChanging(System.Nullable<decimal> value);
	partial void OnJOT_FactSchChanged();
	partial void OnSTE_NAMEChanging(string value);
	partial void OnSTE_NAMEChanged();
	partial void OnJOT_CellWelderChanging(string value);
	partial void OnJOT_CellWelderChanged();
	partial void OnJOT_FloorWelderChanging(string value);
	partial void OnJOT_FloorWelderChanged();
	partial void OnWME_NameChanging(string value);
	partial void OnWME_NameChanged();
	partial void OnSER_NAMEChanging(string value);
	partial void OnSER_NAMEChanged();
	partial void OnJOT_WeldDateChanging(System.Nullable<System.DateTime> value);
	partial void OnJOT_WeldDateChanged();
	partial void OnJOT_DailyReportNoChanging(string value);
	partial void OnJOT_DailyReportNoChanged();
	partial void OnCH_TRUSTCODE1Changing(string value);
	partial void OnCH_TRUSTCODE1Changed();
	partial void OnIS_ProessChanging(string value);
	partial void OnIS_ProessChanged();
	partial void OnJOT_SizeChanging(System.Nullable<decimal> value);
	partial void OnJOT_SizeChanged();
	partial void OnWMT_MatCodeChanging(string value);
	partial void OnWMT_MatCodeChanged();
	partial void OnWMT_MatnameChanging(string value);
	partial void OnWMT_MatnameChanged();
	partial void OnHsCodeChanging(string value);
	partial void OnHsCodeChanged();
	partial void OnHsnameChanging(string value);
	partial void OnHsnameChanged();
	partial void OnJOT_JointDescChanging(string value);
	partial void OnJOT_JointDescChanged();
	#endregion
		/// <summary>
		/// Runs for every instance, including those LINQ to SQL builds while reading rows. At that
		/// point no column value has been written yet, so an OnCreated implementation sees every
		/// field at its default.
		/// </summary>
		public HJGL_V_JOINTVIEW()
		{
			OnCreated();
		}
		
		/// <summary>
		/// One of only two columns in this class declared NOT NULL with CanBeNull=false. The flag
		/// is mapping metadata; the setter itself performs no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				// String != compares by value and ordinal, so assigning an equal string, or null
				// over null, skips both hooks and the write. Every setter in this class uses the
				// same compare, hook, assign, hook order.
				if ((this._ProjectId != value))
				{
					this.OnProjectIdChanging(value);
					this._ProjectId = value;
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaId", DbType="NVarChar(50)")]
		public string WorkAreaId
		{
			get
			{
				return this._WorkAreaId;
			}
			set
			{
				if ((this._WorkAreaId != value))
				{
					this.OnWorkAreaIdChanging(value);
					this._WorkAreaId = value;
					this.OnWorkAreaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaCode", DbType="NVarChar(20)")]
		public string WorkAreaCode
		{
			get
			{
				return this._WorkAreaCode;
			}
			set
			{
				if ((this._WorkAreaCode != value))
				{
					this.OnWorkAreaCodeChanging(value);
					this._WorkAreaCode = value;
					this.OnWorkAreaCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The DbType text, including its length, is mapping metadata. Nothing in the setter
		/// shortens a longer string before it is stored in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO_ISONO", DbType="VarChar(50)")]
		public string ISO_ISONO
		{
			get
			{
				return this._ISO_ISONO;
			}
			set
			{
				if ((this._ISO_ISONO != value))
				{
					this.OnISO_ISONOChanging(value);
					this._ISO_ISONO = value;
					this.OnISO_ISONOChanged();
				}
			}
		}
		
		/// <summary>
		/// The second NOT NULL column. Like ProjectId, it is not marked IsPrimaryKey, so it gives
		/// LINQ to SQL no identity for caching or updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_JointNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string JOT_JointNo
		{
			get
			{
				return this._JOT_JointNo;
			}
			set
			{
				if ((this._JOT_JointNo != value))
				{
					this.OnJOT_JointNoChanging(value);
					this._JOT_JointNo = value;
					this.OnJOT_JointNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) allows four fractional digits in the column. Decimal equality ignores
		/// scale, so if the field holds 2.5m and 2.5000m is assigned, the values compare equal, no
		/// hook fires and the field keeps 2.5m with its original scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_Dia", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> JOT_Dia
		{
			get
			{
				return this._JOT_Dia;
			}
			set
			{
				// The comparison is lifted over Nullable: null against null is equal and skips the
				// hooks, but null against 0 is unequal, so assigning 0 to an empty value fires
				// both hooks.
				if ((this._JOT_Dia != value))
				{
					this.OnJOT_DiaChanging(value);
					this._JOT_Dia = value;
					this.OnJOT_DiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_Sch", DbType="VarChar(40)")]
		public string JOT_Sch
		{
			get
			{
				return this._JOT_Sch;
			}
			set
			{
				if ((this._JOT_Sch != value))
				{
					this.OnJOT_SchChanging(value);
					this._JOT_Sch = value;
					this.OnJOT_SchChanged();
				}
			}
		}
		
		/// <summary>
		/// Typed as a nullable decimal, while JOT_Sch above is a string, so the two cannot be
		/// compared or assigned to each other without conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_FactSch", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> JOT_FactSch
		{
			get
			{
				return this._JOT_FactSch;
			}
			set
			{
				if ((this._JOT_FactSch != value))
				{
					this.OnJOT_FactSchChanging(value);
					this._JOT_FactSch = value;
					this.OnJOT_FactSchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STE_NAME", DbType="NVarChar(50)")]
		public string STE_NAME
		{
			get
			{
				return this._STE_NAME;
			}
			set
			{
				if ((this._STE_NAME != value))
				{
					this.OnSTE_NAMEChanging(value);
					this._STE_NAME = value;
					this.OnSTE_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_CellWelder", DbType="VarChar(20)")]
		public string JOT_CellWelder
		{
			get
			{
				return this._JOT_CellWelder;
			}
			set
			{
				if ((this._JOT_CellWelder != value))
				{
					this.OnJOT_CellWelderChanging(value);
					this._JOT_CellWelder = value;
					this.OnJOT_CellWelderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_FloorWelder", DbType="VarChar(20)")]
		public string JOT_FloorWelder
		{
			get
			{
				return this._JOT_FloorWelder;
			}
			set
			{
				if ((this._JOT_FloorWelder != value))
				{
					this.OnJOT_FloorWelderChanging(value);
					this._JOT_FloorWelder = value;
					this.OnJOT_FloorWelderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WME_Name", DbType="VarChar(50)")]
		public string WME_Name
		{
			get
			{
				return this._WME_Name;
			}
			set
			{
				if ((this._WME_Name != value))
				{
					this.OnWME_NameChanging(value);
					this._WME_Name = value;
					this.OnWME_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SER_NAME", DbType="VarChar(80)")]
		public string SER_NAME
		{
			get
			{
				return this._SER_NAME;
			}
			set
			{
				if ((this._SER_NAME != value))
				{
					this.OnSER_NAMEChanging(value);
					this._SER_NAME = value;
					this.OnSER_NAMEChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. Assigning the same tick count
		/// with a different Kind is treated as no change, so the stored Kind stays as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_WeldDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JOT_WeldDate
		{
			get
			{
				return this._JOT_WeldDate;
			}
			set
			{
				if ((this._JOT_WeldDate != value))
				{
					this.OnJOT_WeldDateChanging(value);
					this._JOT_WeldDate = value;
					this.OnJOT_WeldDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_DailyReportNo", DbType="VarChar(50)")]
		public string JOT_DailyReportNo
		{
			get
			{
				return this._JOT_DailyReportNo;
			}
			set
			{
				if ((this._JOT_DailyReportNo != value))
				{
					this.OnJOT_DailyReportNoChanging(value);
					this._JOT_DailyReportNo = value;
					this.OnJOT_DailyReportNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_TRUSTCODE1", DbType="VarChar(30)")]
		public string CH_TRUSTCODE1
		{
			get
			{
				return this._CH_TRUSTCODE1;
			}
			set
			{
				if ((this._CH_TRUSTCODE1 != value))
				{
					this.OnCH_TRUSTCODE1Changing(value);
					this._CH_TRUSTCODE1 = value;
					this.OnCH_TRUSTCODE1Changed();
				}
			}
		}
		
		/// <summary>
		/// Char(1) is fixed length in the column, but the property is a plain string, so nothing
		/// here limits the length to one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_Proess", DbType="Char(1)")]
		public string IS_Proess
		{
			get
			{
				return this._IS_Proess;
			}
			set
			{
				if ((this._IS_Proess != value))
				{
					this.OnIS_ProessChanging(value);
					this._IS_Proess = value;
					this.OnIS_ProessChanged();
				}
			}
		}
		
		/// <summary>
		/// Uses two fractional digits, unlike the four of JOT_Dia and JOT_FactSch. A loaded value
		/// therefore never carries more than two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_Size", DbType="Decimal(19,2)")]
		public System.Nullable<decimal> JOT_Size
		{
			get
			{
				return this._JOT_Size;
			}
			set
			{
				if ((this._JOT_Size != value))
				{
					this.OnJOT_SizeChanging(value);
					this._JOT_Size = value;
					this.OnJOT_SizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WMT_MatCode", DbType="VarChar(20)")]
		public string WMT_MatCode
		{
			get
			{
				return this._WMT_MatCode;
			}
			set
			{
				if ((this._WMT_MatCode != value))
				{
					this.OnWMT_MatCodeChanging(value);
					this._WMT_MatCode = value;
					this.OnWMT_MatCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WMT_Matname", DbType="VarChar(50)")]
		public string WMT_Matname
		{
			get
			{
				return this._WMT_Matname;
			}
			set
			{
				if ((this._WMT_Matname != value))
				{
					this.OnWMT_MatnameChanging(value);
					this._WMT_Matname = value;
					this.OnWMT_MatnameChanged();
				}
			}
		}
		
		/// <summary>
		/// Name maps this property to the column hsCode, which differs in case from the property,
		/// while Storage still points at _HsCode. Queries that filter on HsCode are translated
		/// against hsCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="hsCode", Storage="_HsCode", DbType="VarChar(20)")]
		public string HsCode
		{
			get
			{
				return this._HsCode;
			}
			set
			{
				if ((this._HsCode != value))
				{
					this.OnHsCodeChanging(value);
					this._HsCode = value;
					this.OnHsCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// As with HsCode, the column name hsname is set explicitly, and the backing field is
		/// _Hsname.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="hsname", Storage="_Hsname", DbType="VarChar(50)")]
		public string Hsname
		{
			get
			{
				return this._Hsname;
			}
			set
			{
				if ((this._Hsname != value))
				{
					this.OnHsnameChanging(value);
					this._Hsname = value;
					this.OnHsnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOT_JointDesc", DbType="VarChar(100)")]
		public string JOT_JointDesc
		{
			get
			{
				return this._JOT_JointDesc;
			}
			set
			{
				if ((this._JOT_JointDesc != value))
				{
					this.OnJOT_JointDescChanging(value);
					this._JOT_JointDesc = value;
					this.OnJOT_JointDescChanged();
				}
			}
		}
	}
}
