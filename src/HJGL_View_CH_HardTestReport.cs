/*
 * Maps rows of dbo.HJGL_View_CH_HardTestReport to objects through LINQ to SQL attribute mapping,
 * covering identifiers, codes, names, a test date, a count and two print flags. LINQ to SQL builds
 * each instance through the parameterless constructor and writes loaded values straight into the
 * private fields named by Storage, bypassing the setters. When application code assigns a
 * property, the setter stores the value and brackets the write with its Changing and Changed
 * hooks, but only when the value differs from the current one. No column is a declared primary
 * key, so a DataContext can read these objects but cannot insert, update or delete them.
 */
namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HJGL_View_CH_HardTestReport")]
	public partial class HJGL_View_CH_HardTestReport
	{
		
		/// <summary>
		/// Backing fields filled directly by LINQ to SQL through each Storage setting. A newly
		/// queried object therefore holds database values with no hook having fired.
		/// </summary>
		private string _HardTestReportId;
		
		private string _ProjectId;
		
		private string _HardTestReportCode;
		
		private string _ISO_ID;
		
		private string _STE_ID;
		
		private string _HotHardCode;
		
		private string _TrustUnitId;
		
		private System.Nullable<System.DateTime> _TestDate;
		
		private string _InstrumentType;
		
		private string _EquipmentId;
		
		private string _TestStandard;
		
		private string _AuditMan;
		
		private string _TestMan;
		
		private string _ProjectName;
		
		private string _ContractUnit;
		
		private string _HotProessState;
		
		private string _SurfaceAppearance;
		
		private string _TestMethod;
		
		private string _MaterialStandard;
		
		private string _TestRate;
		
		private System.Nullable<int> _TestCount;
		
		private string _ProjectCode;
		
		private string _ISO_IsoNo;
		
		private System.Nullable<bool> _IsPrintTrust;
		
		private System.Nullable<bool> _IsPrintReport;
		
		private string _STE_Code;
		
		private string _UnitName;
		
		private string _EquipmentName;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Paired hooks for each property. Changing receives the proposed value before the write, while
	/// the old value is still readable, and Changed runs afterwards. A hook left unimplemented in
	/// every part of this partial class has its calls removed entirely.
	/// </summary>
	partial void OnCreated();
	partial void OnHardTestReportIdChanging(string value);
	partial void OnHardTestReportIdChanged();
	partial void OnProjectIdChanging(string value);
	partial void OnProjectIdChanged();
	partial void OnHardTestReportCodeChanging(string value);
	partial void OnHardTestReportCodeChanged();
	partial void OnISO_IDChanging(string value);
	partial void OnISO_IDChanged();
	partial void OnSTE_IDChanging(string value);
	partial void OnSTE_IDChanged();
	partial void OnHotHardCodeChanging(string value);
	partial void OnHotHardCodeChanged();
	partial void OnTrustUnitIdChanging(string value);
	partial void OnTrustUnitIdChanged();
	partial void OnTestDateChanging(System.Nullable<System.DateTime> value);
	partial void OnTestDateChanged();
	partial void OnInstrumentTypeChanging(string value);
	partial void OnInstrumentTypeChanged();
	partial void OnEquipmentIdChanging(string value);
	partial void OnEquipmentIdChanged();
	partial void OnTestStandardChanging(string value);
	partial void OnTestStandardChanged();
	partial void OnAuditManChanging(string value);
	partial void OnAuditManChanged();
	partial void OnTestManChanging(string value);
	partial void OnTestManChanged();
	partial void OnProjectNameChanging(string value);
	partial void OnProjectNameChanged();
	partial void OnContractUnitChanging(string value);
	partial void OnContractUnitChanged();
	partial void OnHotProessStateChanging(string value);
	partial void OnHotProessStateChanged();
	partial void OnSurfaceAppearanceChanging(string value);
	partial void OnSurfaceAppearanceChanged();
	partial void OnTestMethodChanging(string value);
	partial void OnTestMethodChanged();
	partial void OnMaterialStandardChanging(string value);
	partial void OnMaterialStandardChanged();
	partial void OnTestRateChanging(string value);
	partial void OnTestRateChanged();
	partial void OnTestCountChanging(System.Nullable<int> value);
	partial void OnTestCountChanged();
	partial void OnProjectCodeChanging(string value);
	partial void OnProjectCodeChanged();
	partial void OnISO_IsoNoChanging(string value);
	partial void OnISO_IsoNoChanged();
	partial void OnIsPrintTrustChanging(System.Nullable<bool> value);
	partial void OnIsPrintTrustChanged();
	partial void OnIsPrintReportChanging(System.Nullable<bool> value);
	partial void OnIsPrintReportChanged();
	partial void OnSTE_CodeChanging(string value);
	partial void OnSTE_CodeChanged();
	partial void OnUnitNameChanging(string value);
	partial void OnUnitNameChanged();
	partial void OnEquipmentNameChanging(string value);
	partial void OnEquipmentNameChanged();
	#endregion
		/// <summary>
		/// Called for every instance, including those LINQ to SQL materializes for query results.
		/// OnCreated therefore runs before any column value is present.
		/// </summary>
		public HJGL_View_CH_HardTestReport()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The only column in this class declared NOT NULL. CanBeNull=false is mapping metadata,
		/// and the setter accepts null like every other string setter here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HardTestReportId", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HardTestReportId
		{
			get
			{
				return this._HardTestReportId;
			}
			set
			{
				// The ordinal string compare skips the hooks and the write when the same text, or
				// null over null, is assigned. Every setter in this class follows this compare,
				// Changing, assign, Changed order.
				if ((this._HardTestReportId != value))
				{
					this.OnHardTestReportIdChanging(value);
					this._HardTestReportId = value;
					this.OnHardTestReportIdChanged();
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
					this.OnProjectIdChanging(value);
					this._ProjectId = value;
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HardTestReportCode", DbType="NVarChar(50)")]
		public string HardTestReportCode
		{
			get
			{
				return this._HardTestReportCode;
			}
			set
			{
				if ((this._HardTestReportCode != value))
				{
					this.OnHardTestReportCodeChanging(value);
					this._HardTestReportCode = value;
					this.OnHardTestReportCodeChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STE_ID", DbType="VarChar(50)")]
		public string STE_ID
		{
			get
			{
				return this._STE_ID;
			}
			set
			{
				if ((this._STE_ID != value))
				{
					this.OnSTE_IDChanging(value);
					this._STE_ID = value;
					this.OnSTE_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotHardCode", DbType="NVarChar(50)")]
		public string HotHardCode
		{
			get
			{
				return this._HotHardCode;
			}
			set
			{
				if ((this._HotHardCode != value))
				{
					this.OnHotHardCodeChanging(value);
					this._HotHardCode = value;
					this.OnHotHardCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrustUnitId", DbType="NVarChar(50)")]
		public string TrustUnitId
		{
			get
			{
				return this._TrustUnitId;
			}
			set
			{
				if ((this._TrustUnitId != value))
				{
					this.OnTrustUnitIdChanging(value);
					this._TrustUnitId = value;
					this.OnTrustUnitIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime. The setter's equality check compares ticks and ignores Kind, so
		/// re-assigning the same moment with another Kind changes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TestDate
		{
			get
			{
				return this._TestDate;
			}
			set
			{
				if ((this._TestDate != value))
				{
					this.OnTestDateChanging(value);
					this._TestDate = value;
					this.OnTestDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstrumentType", DbType="NVarChar(50)")]
		public string InstrumentType
		{
			get
			{
				return this._InstrumentType;
			}
			set
			{
				if ((this._InstrumentType != value))
				{
					this.OnInstrumentTypeChanging(value);
					this._InstrumentType = value;
					this.OnInstrumentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentId", DbType="NVarChar(50)")]
		public string EquipmentId
		{
			get
			{
				return this._EquipmentId;
			}
			set
			{
				if ((this._EquipmentId != value))
				{
					this.OnEquipmentIdChanging(value);
					this._EquipmentId = value;
					this.OnEquipmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestStandard", DbType="NVarChar(50)")]
		public string TestStandard
		{
			get
			{
				return this._TestStandard;
			}
			set
			{
				if ((this._TestStandard != value))
				{
					this.OnTestStandardChanging(value);
					this._TestStandard = value;
					this.OnTestStandardChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditMan", DbType="NVarChar(50)")]
		public string AuditMan
		{
			get
			{
				return this._AuditMan;
			}
			set
			{
				if ((this._AuditMan != value))
				{
					this.OnAuditManChanging(value);
					this._AuditMan = value;
					this.OnAuditManChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestMan", DbType="NVarChar(50)")]
		public string TestMan
		{
			get
			{
				return this._TestMan;
			}
			set
			{
				if ((this._TestMan != value))
				{
					this.OnTestManChanging(value);
					this._TestMan = value;
					this.OnTestManChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(100)")]
		public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				if ((this._ProjectName != value))
				{
					this.OnProjectNameChanging(value);
					this._ProjectName = value;
					this.OnProjectNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractUnit", DbType="NVarChar(50)")]
		public string ContractUnit
		{
			get
			{
				return this._ContractUnit;
			}
			set
			{
				if ((this._ContractUnit != value))
				{
					this.OnContractUnitChanging(value);
					this._ContractUnit = value;
					this.OnContractUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotProessState", DbType="NVarChar(50)")]
		public string HotProessState
		{
			get
			{
				return this._HotProessState;
			}
			set
			{
				if ((this._HotProessState != value))
				{
					this.OnHotProessStateChanging(value);
					this._HotProessState = value;
					this.OnHotProessStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SurfaceAppearance", DbType="NVarChar(50)")]
		public string SurfaceAppearance
		{
			get
			{
				return this._SurfaceAppearance;
			}
			set
			{
				if ((this._SurfaceAppearance != value))
				{
					this.OnSurfaceAppearanceChanging(value);
					this._SurfaceAppearance = value;
					this.OnSurfaceAppearanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestMethod", DbType="NVarChar(50)")]
		public string TestMethod
		{
			get
			{
				return this._TestMethod;
			}
			set
			{
				if ((this._TestMethod != value))
				{
					this.OnTestMethodChanging(value);
					this._TestMethod = value;
					this.OnTestMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialStandard", DbType="NVarChar(50)")]
		public string MaterialStandard
		{
			get
			{
				return this._MaterialStandard;
			}
			set
			{
				if ((this._MaterialStandard != value))
				{
					this.OnMaterialStandardChanging(value);
					this._MaterialStandard = value;
					this.OnMaterialStandardChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as text, not as a number. Arithmetic or numeric ordering on it needs parsing
		/// first, and a string sort orders "10" before "9".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestRate", DbType="NVarChar(50)")]
		public string TestRate
		{
			get
			{
				return this._TestRate;
			}
			set
			{
				if ((this._TestRate != value))
				{
					this.OnTestRateChanging(value);
					this._TestRate = value;
					this.OnTestRateChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable int compared with lifted equality. Going from null to 0 fires both hooks,
		/// while assigning 0 over 0, or null over null, fires neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestCount", DbType="Int")]
		public System.Nullable<int> TestCount
		{
			get
			{
				return this._TestCount;
			}
			set
			{
				if ((this._TestCount != value))
				{
					this.OnTestCountChanging(value);
					this._TestCount = value;
					this.OnTestCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectCode", DbType="NVarChar(20)")]
		public string ProjectCode
		{
			get
			{
				return this._ProjectCode;
			}
			set
			{
				if ((this._ProjectCode != value))
				{
					this.OnProjectCodeChanging(value);
					this._ProjectCode = value;
					this.OnProjectCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar type differs from the NVarChar used by most string columns here. The length
		/// in DbType is metadata only; the setter does not truncate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO_IsoNo", DbType="VarChar(50)")]
		public string ISO_IsoNo
		{
			get
			{
				return this._ISO_IsoNo;
			}
			set
			{
				if ((this._ISO_IsoNo != value))
				{
					this.OnISO_IsoNoChanging(value);
					this._ISO_IsoNo = value;
					this.OnISO_IsoNoChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit column mapped to a nullable bool, so it has three states: true, false and null for
		/// a row with no value. Tests such as == true treat null the same as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrintTrust", DbType="Bit")]
		public System.Nullable<bool> IsPrintTrust
		{
			get
			{
				return this._IsPrintTrust;
			}
			set
			{
				// Lifted bool equality treats null and false as different, so assigning false over
				// null counts as a change and fires both hooks.
				if ((this._IsPrintTrust != value))
				{
					this.OnIsPrintTrustChanging(value);
					this._IsPrintTrust = value;
					this.OnIsPrintTrustChanged();
				}
			}
		}
		
		/// <summary>
		/// The same three-state mapping as IsPrintTrust. The two flags are stored and compared
		/// independently of each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrintReport", DbType="Bit")]
		public System.Nullable<bool> IsPrintReport
		{
			get
			{
				return this._IsPrintReport;
			}
			set
			{
				if ((this._IsPrintReport != value))
				{
					this.OnIsPrintReportChanging(value);
					this._IsPrintReport = value;
					this.OnIsPrintReportChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter's check is case-sensitive, so assigning a value that differs only in letter
		/// case counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STE_Code", DbType="NVarChar(50)")]
		public string STE_Code
		{
			get
			{
				return this._STE_Code;
			}
			set
			{
				if ((this._STE_Code != value))
				{
					this.OnSTE_CodeChanging(value);
					this._STE_Code = value;
					this.OnSTE_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(50)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this.OnUnitNameChanging(value);
					this._UnitName = value;
					this.OnUnitNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Read from the same row as EquipmentId, so the two reflect whatever that row holds when
		/// loaded. Assigning one property does not update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentName", DbType="NVarChar(50)")]
		public string EquipmentName
		{
			get
			{
				return this._EquipmentName;
			}
			set
			{
				if ((this._EquipmentName != value))
				{
					this.OnEquipmentNameChanging(value);
					this._EquipmentName = value;
					this.OnEquipmentNameChanged();
				}
			}
		}
	}
}
