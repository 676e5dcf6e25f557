CREATE TABLE dbo.Sys_Const (
	ID NVarChar(50) NOT NULL,
	ConstValue NVarChar(50),
	ConstText NVarChar(100),
	SortIndex Int,
	GroupId NVarChar(50),
	PRIMARY KEY (ID)
);

CREATE TABLE dbo.Sys_System (
	SystemId NVarChar(50) NOT NULL,
	SystemName NVarChar(120),
	SystemType Char(1),
	SorIndex Int,
	IsEnable Bit,
	IsMoreProject Bit,
	PRIMARY KEY (SystemId)
);

CREATE TABLE dbo.Sys_Query (
	QueryId NVarChar(60) NOT NULL,
	QueryName NVarChar(80),
	InputParams NVarChar(4000),
	OutputParams NVarChar(4000),
	QueryType SmallInt,
	QueryFlag SmallInt,
	Sort SmallInt,
	QuerySql NVarChar(4000),
	AppQueryDesc NVarChar(500),
	IsDelete Bit NOT NULL,
	Remark NVarChar(500),
	PRIMARY KEY (QueryId)
);

CREATE TABLE dbo.Sys_ErrLogInfo (
	ErrLogId NVarChar(50) NOT NULL,
	ErrType NVarChar(500),
	ErrMessage NVarChar(2000),
	ErrStackTrace NText,
	ErrTime DateTime,
	ErrUrl NVarChar(800),
	ErrIP NVarChar(50),
	UserName NVarChar(50),
	PRIMARY KEY (ErrLogId)
);

CREATE TABLE dbo.Sys_Role (
	RoleId NVarChar(50) NOT NULL,
	RoleName NVarChar(50) NOT NULL,
	Def NVarChar(100),
	RoleType Char(1),
	SortIndex Int,
	IsAuditFlow Bit,
	IsHeadRole Bit,
	IsAPPLeaderRole Bit,
	PRIMARY KEY (RoleId)
);

CREATE TABLE dbo.Sys_Menu (
	MenuId NVarChar(50) NOT NULL,
	MenuName NVarChar(50),
	Url NVarChar(60),
	SortIndex SmallInt,
	SuperMenu NVarChar(50),
	MenuModule Char(2),
	IsAudiFlow Bit,
	PRIMARY KEY (MenuId)
);

CREATE TABLE dbo.Sys_User (
	UserId NVarChar(50) NOT NULL,
	RoleId NVarChar(50) REFERENCES Sys_Role (RoleId),
	PRIMARY KEY (UserId)
);

CREATE TABLE dbo.Sys_Log (
	LogId NVarChar(50) NOT NULL,
	UserId NVarChar(50) REFERENCES Sys_User (UserId),
	ProjectId NVarChar(50),
	OperationTime DateTime,
	Ip NVarChar(20),
	HostName NVarChar(100),
	OperationLog NVarChar(50),
	SystemId NVarChar(50),
	PRIMARY KEY (LogId)
);

CREATE TABLE dbo.Sys_RolePower (
	RolePowerId NVarChar(50) NOT NULL,
	RoleId NVarChar(50) NOT NULL REFERENCES Sys_Role (RoleId),
	MenuId NVarChar(50) NOT NULL REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (RolePowerId)
);

CREATE TABLE dbo.Sys_ButtonPower (
	ButtonPowerID NVarChar(50) NOT NULL,
	RoleId NVarChar(50) REFERENCES Sys_Role (RoleId),
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	ButtonToMenuId NVarChar(50),
	PRIMARY KEY (ButtonPowerID)
);

CREATE TABLE dbo.ButtonToMenu (
	ButtonToMenuId NVarChar(50) NOT NULL,
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (ButtonToMenuId)
);

CREATE TABLE dbo.Project_User (
	ProjectUserId NVarChar(50) NOT NULL,
	RoleId NVarChar(50) REFERENCES Sys_Role (RoleId),
	PRIMARY KEY (ProjectUserId)
);

CREATE TABLE dbo.Project_RolePower (
	RolePowerId NVarChar(50) NOT NULL,
	RoleId NVarChar(50) REFERENCES Sys_Role (RoleId),
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (RolePowerId)
);

CREATE TABLE dbo.Project_RoleButtonPower (
	RoleButtonPowerId NVarChar(50) NOT NULL,
	RoleId NVarChar(50) REFERENCES Sys_Role (RoleId),
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (RoleButtonPowerId)
);

CREATE TABLE dbo.Project_UserPower (
	UserPowerId NVarChar(50) NOT NULL,
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (UserPowerId)
);

CREATE TABLE dbo.Project_UserButtonPower (
	UserButtonPowerId NVarChar(50) NOT NULL,
	MenuId NVarChar(50) REFERENCES Sys_Menu (MenuId),
	PRIMARY KEY (UserButtonPowerId)
);

CREATE TABLE dbo.HJGL_V_JOINTVIEW (
	ProjectId NVarChar(50) NOT NULL,
	WorkAreaId NVarChar(50),
	WorkAreaCode NVarChar(20),
	ISO_ISONO VarChar(50),
	JOT_JointNo VarChar(50) NOT NULL,
	JOT_Dia Decimal(18,4),
	JOT_Sch VarChar(40),
	JOT_FactSch Decimal(18,4),
	STE_NAME NVarChar(50),
	JOT_CellWelder VarChar(20),
	JOT_FloorWelder VarChar(20),
	WME_Name VarChar(50),
	SER_NAME VarChar(80),
	JOT_WeldDate DateTime,
	JOT_DailyReportNo VarChar(50),
	CH_TRUSTCODE1 VarChar(30),
	IS_Proess Char(1),
	JOT_Size Decimal(19,2),
	WMT_MatCode VarChar(20),
	WMT_Matname VarChar(50),
	hsCode VarChar(20),
	hsname VarChar(50),
	JOT_JointDesc VarChar(100)
);

CREATE TABLE dbo.HJGL_View_BatchDetail (
	BatchDetailId VarChar(50) NOT NULL,
	BatchId NVarChar(50),
	JOT_ID VarChar(50),
	NDT NVarChar(300),
	PointType NChar(10),
	PointDate DateTime,
	JOT_JointNO VarChar(50),
	JOT_JointAttribute VarChar(20)
);

CREATE TABLE dbo.HJGL_View_BatchTree (
	BatchDetailId VarChar(50) NOT NULL,
	BatchId NVarChar(50),
	NDT NVarChar(300),
	ProjectId NVarChar(50),
	BatchCode NVarChar(100),
	ReportFeedback DateTime,
	Iso_IsoNo VarChar(50),
	ISO_ID VarChar(50)
);

CREATE TABLE dbo.HJGL_View_CH_HardTestReport (
	HardTestReportId NVarChar(50) NOT NULL,
	ProjectId NVarChar(50),
	HardTestReportCode NVarChar(50),
	ISO_ID VarChar(50),
	STE_ID VarChar(50),
	HotHardCode NVarChar(50),
	TrustUnitId NVarChar(50),
	TestDate DateTime,
	InstrumentType NVarChar(50),
	EquipmentId NVarChar(50),
	TestStandard NVarChar(50),
	AuditMan NVarChar(50),
	TestMan NVarChar(50),
	ProjectName NVarChar(100),
	ContractUnit NVarChar(50),
	HotProessState NVarChar(50),
	SurfaceAppearance NVarChar(50),
	TestMethod NVarChar(50),
	MaterialStandard NVarChar(50),
	TestRate NVarChar(50),
	TestCount Int,
	ProjectCode NVarChar(20),
	ISO_IsoNo VarChar(50),
	IsPrintTrust Bit,
	IsPrintReport Bit,
	STE_Code NVarChar(50),
	UnitName NVarChar(50),
	EquipmentName NVarChar(50)
);
