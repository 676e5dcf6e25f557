/*
 * Exercises the model end to end. Each test writes rows through one DataContext built on the
 * shared SqlServerStandIn, then opens fresh contexts to read them back, so every assertion sees
 * what was stored rather than objects still tracked by the writing context. xUnit builds a new
 * JobTests for each test, so each test gets its own SqlServerStandIn, which Dispose releases
 * afterwards. Tables are filled through InsertOnSubmit and SubmitChanges, while the HJGL_ view
 * types are filled with raw INSERT commands and only read through the model.
 */
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using System;
using Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// One test a job, each through new DataContext(standIn) as a caller uses the model, with what
	/// was saved read back through a new DataContext on the same stand-in.
	/// </summary>
	public class JobTests : IDisposable
	{
		/// <summary>
		/// Every context in a test is built on this one object, which is why rows submitted by one
		/// context are visible to the next.
		/// </summary>
		private SqlServerStandIn standIn = new SqlServerStandIn(":memory:");
		
		public void Dispose()
		{
			// xUnit calls this after each test; by then every context has already been disposed by
			// its using block.
			this.standIn.Dispose();
		}
		
		private DataContext NewContext()
		{
			// A new context starts with an empty identity cache, so its reads go back to the store
			// instead of returning objects an earlier context still holds.
			return new DataContext(this.standIn);
		}
		
		[Fact]
		public void LookupConstantsAreInsertedQueriedByGroupInSortOrderUpdatedAndDeleted()
		{
			using (DataContext db = this.NewContext())
			{
				// SortIndex 2 for kg and 1 for m makes the ordered query return the reverse of
				// insertion order, and c3 sits in another group to show the filter.
				db.GetTable<Sys_Const>().InsertAllOnSubmit(new[]
				{
					new Sys_Const { ID = "c1", GroupId = "Unit", ConstValue = "kg", ConstText = "Kilogram", SortIndex = 2 },
					new Sys_Const { ID = "c2", GroupId = "Unit", ConstValue = "m", ConstText = "Metre", SortIndex = 1 },
					new Sys_Const { ID = "c3", GroupId = "Other", ConstValue = "x", SortIndex = 0 },
				});
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				// The group filter drops c3, and ordering by SortIndex puts c2 (index 1) before c1
				// (index 2).
				Sys_Const[] unit = db.GetTable<Sys_Const>().Where(c => c.GroupId == "Unit").OrderBy(c => c.SortIndex).ToArray();
				Assert.Equal(new[] { "c2", "c1" }, unit.Select(c => c.ID));
				Assert.Equal(1, unit[0].SortIndex);
				// This context tracks both the edit to c2 and the delete of c1, and one
				// SubmitChanges applies them together.
				unit[0].ConstText = "Meter";
				db.GetTable<Sys_Const>().DeleteOnSubmit(unit[1]);
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				Assert.Equal("Meter", db.GetTable<Sys_Const>().First(c => c.ID == "c2").ConstText);
				// Only c2 and c3 remain once c1 is deleted, ordered here by ID.
				Assert.Equal(new[] { "c2", "c3" }, db.GetTable<Sys_Const>().OrderBy(c => c.ID).Select(c => c.ID));
				// A caller's transaction disposed without Commit takes its insert back, as on SQL Server.
				using (DbTransaction transaction = this.standIn.BeginTransaction())
				{
					// The context is handed the transaction so that its submit runs inside it.
					db.Transaction = transaction;
					db.GetTable<Sys_Const>().InsertOnSubmit(new Sys_Const { ID = "c4" });
					db.SubmitChanges();
				}
				// The transaction is disposed by this point, so it is detached before the count; a
				// count of 2 shows c4 was not kept.
				db.Transaction = null;
				Assert.Equal(2, db.GetTable<Sys_Const>().Count());
			}
		}
		
		[Fact]
		public void SubsystemsSavedQueriesAndErrorLogAreSavedReadBackAndUpdated()
		{
			// A long trace checks that the full text is stored and returned unshortened.
			string stackTrace = new string('s', 6000);
			DateTime errTime = new DateTime(2026, 3, 4, 5, 6, 7);
			using (DataContext db = this.NewContext())
			{
				db.GetTable<Sys_System>().InsertOnSubmit(new Sys_System { SystemId = "s1", SystemName = "Welding", SystemType = "1", SorIndex = 3, IsEnable = true });
				db.GetTable<Sys_Query>().InsertOnSubmit(new Sys_Query { QueryId = "q1", QueryName = "Joints", QuerySql = "SELECT 1", QueryType = 2, IsDelete = true });
				db.GetTable<Sys_ErrLogInfo>().InsertOnSubmit(new Sys_ErrLogInfo { ErrLogId = "e1", ErrMessage = "failed", ErrStackTrace = stackTrace, ErrTime = errTime });
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				Sys_System system = db.GetTable<Sys_System>().Single();
				// IsMoreProject was never set, so it must read back as null.
				Assert.Equal(new object[] { "Welding", "1", 3, true, null }, new object[] { system.SystemName, system.SystemType, system.SorIndex, system.IsEnable, system.IsMoreProject });
				Sys_Query query = db.GetTable<Sys_Query>().Single();
				// QueryType is expected as a boxed short, so the value read back must be a short
				// for the element comparison to pass.
				Assert.Equal(new object[] { "Joints", "SELECT 1", (short)2, true }, new object[] { query.QueryName, query.QuerySql, query.QueryType, query.IsDelete });
				Sys_ErrLogInfo error = db.GetTable<Sys_ErrLogInfo>().Single();
				Assert.Equal(stackTrace, error.ErrStackTrace);
				Assert.Equal(errTime, error.ErrTime);
				system.IsEnable = false;
				query.IsDelete = false;
				// Replacing the long trace with a short one checks that an update overwrites the
				// stored text.
				error.ErrStackTrace = "short";
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				// All three edits from the previous context must be visible here.
				Assert.Equal(false, db.GetTable<Sys_System>().Single().IsEnable);
				Assert.False(db.GetTable<Sys_Query>().Single().IsDelete);
				Assert.Equal("short", db.GetTable<Sys_ErrLogInfo>().Single().ErrStackTrace);
			}
		}
		
		[Fact]
		public void OperationLogIsSavedWithItsUserAndLoadedBackThroughTheUser()
		{
			using (DataContext db = this.NewContext())
			{
				Sys_User user = new Sys_User { UserId = "u1" };
				// Setting Sys_User on each log adds it to user.Sys_Log, so inserting the user
				// alone carries both logs into the submit.
				new Sys_Log { LogId = "l1", OperationLog = "login", OperationTime = new DateTime(2026, 1, 2, 3, 4, 5) }.Sys_User = user;
				new Sys_Log { LogId = "l2", OperationLog = "logout" }.Sys_User = user;
				db.GetTable<Sys_User>().InsertOnSubmit(user);
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				Sys_User user = db.GetTable<Sys_User>().Single(u => u.UserId == "u1");
				// The logs load through the user's Sys_Log set; ordering by LogId yields login,
				// then logout.
				Assert.Equal(new[] { "login", "logout" }, user.Sys_Log.OrderBy(l => l.LogId).Select(l => l.OperationLog));
				Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), user.Sys_Log.Single(l => l.LogId == "l1").OperationTime);
				// Assert.Same holds because this context's identity cache returns the already
				// loaded user for the log's reference.
				Assert.Same(user, db.GetTable<Sys_Log>().Single(l => l.LogId == "l2").Sys_User);
			}
		}
		
		[Fact]
		public void RoleAndMenuPermissionsAreSavedInOneSubmitAndLoadedBackFromEitherParent()
		{
			using (DataContext db = this.NewContext())
			{
				Sys_Role role = new Sys_Role { RoleId = "r1", RoleName = "Welder" };
				Sys_Menu joints = new Sys_Menu { MenuId = "m1", MenuName = "Joints" };
				Sys_Menu batches = new Sys_Menu { MenuId = "m2", MenuName = "Batches" };
				// These powers are not kept in variables; setting Sys_Role and Sys_Menu adds each
				// one to both parents' sets, which is how the submit reaches them.
				new Sys_RolePower { RolePowerId = "rp1", Sys_Role = role, Sys_Menu = joints };
				new Sys_RolePower { RolePowerId = "rp2", Sys_Role = role, Sys_Menu = batches };
				// The ButtonToMenuId b1 is set as a plain key, and the ButtonToMenu row it names
				// is added to joints on the next line.
				new Sys_ButtonPower { ButtonPowerID = "bp1", Sys_Role = role, Sys_Menu = joints, ButtonToMenuId = "b1" };
				joints.ButtonToMenu.Add(new ButtonToMenu { ButtonToMenuId = "b1" });
				// Adding the same Project_RolePower to both role and batches sets both of its
				// references, linking r1 with m2.
				Project_RolePower projectRolePower = new Project_RolePower { RolePowerId = "prp1" };
				role.Project_RolePower.Add(projectRolePower);
				batches.Project_RolePower.Add(projectRolePower);
				Project_RoleButtonPower projectRoleButtonPower = new Project_RoleButtonPower { RoleButtonPowerId = "prb1" };
				role.Project_RoleButtonPower.Add(projectRoleButtonPower);
				joints.Project_RoleButtonPower.Add(projectRoleButtonPower);
				joints.Project_UserPower.Add(new Project_UserPower { UserPowerId = "pup1" });
				batches.Project_UserButtonPower.Add(new Project_UserButtonPower { UserButtonPowerId = "pub1" });
				role.Project_User.Add(new Project_User { ProjectUserId = "pu1" });
				role.Sys_User.Add(new Sys_User { UserId = "u1" });
				// Inserting the role and both menus queues everything reachable through their
				// sets, and one SubmitChanges saves it all.
				db.GetTable<Sys_Role>().InsertOnSubmit(role);
				db.GetTable<Sys_Menu>().InsertAllOnSubmit(new[] { joints, batches });
				db.SubmitChanges();
			}
			using (DataContext db = this.NewContext())
			{
				Sys_Role role = db.GetTable<Sys_Role>().Single();
				// Menu names come through each power's Sys_Menu reference, and once sorted Batches
				// precedes Joints.
				Assert.Equal(new[] { "Batches", "Joints" }, role.Sys_RolePower.Select(p => p.Sys_Menu.MenuName).OrderBy(n => n));
				Assert.Equal("m1", role.Sys_ButtonPower.Single().MenuId);
				Assert.Equal("m2", role.Project_RolePower.Single().MenuId);
				Assert.Equal("m1", role.Project_RoleButtonPower.Single().MenuId);
				Assert.Equal("pu1", role.Project_User.Single().ProjectUserId);
				Assert.Equal("u1", role.Sys_User.Single().UserId);
				Sys_Menu joints = db.GetTable<Sys_Menu>().Single(m => m.MenuId == "m1");
				Assert.Equal("r1", joints.Sys_RolePower.Single().RoleId);
				Assert.Equal("bp1", joints.Sys_ButtonPower.Single().ButtonPowerID);
				Assert.Equal("b1", joints.ButtonToMenu.Single().ButtonToMenuId);
				// The same instance comes back because the power resolves its role from this
				// context's cache.
				Assert.Same(role, joints.Project_RoleButtonPower.Single().Sys_Role);
				Assert.Equal("pup1", joints.Project_UserPower.Single().UserPowerId);
				Sys_Menu batches = db.GetTable<Sys_Menu>().Single(m => m.MenuId == "m2");
				Assert.Same(role, batches.Project_RolePower.Single().Sys_Role);
				Assert.Equal("pub1", batches.Project_UserButtonPower.Single().UserButtonPowerId);
				// A menu that still has powers is refused on delete, as the links' NO ACTION rule says.
				db.GetTable<Sys_Menu>().DeleteOnSubmit(batches);
				// ThrowsAny accepts any DbException subtype, since the concrete type depends on
				// the provider.
				Assert.ThrowsAny<DbException>(() => db.SubmitChanges());
			}
			using (DataContext db = this.NewContext())
			{
				// The refused submit left both menus in place.
				Assert.Equal(2, db.GetTable<Sys_Menu>().Count());
			}
		}
		
		[Fact]
		public void JointViewIsReadByProject()
		{
			using (DataContext db = this.NewContext())
			{
				// ExecuteCommand turns {0} to {6} into parameters; the view is only ever read
				// through the model.
				db.ExecuteCommand("INSERT INTO dbo.HJGL_V_JOINTVIEW (ProjectId, JOT_JointNo, JOT_Dia, JOT_Size, JOT_WeldDate, hsCode, hsname) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})", "p1", "J1", 114.3m, 2.5m, new DateTime(2026, 5, 6), "HS1", "Heat one");
				// A second project's row, with the other columns left null, makes Single prove the
				// ProjectId filter.
				db.ExecuteCommand("INSERT INTO dbo.HJGL_V_JOINTVIEW (ProjectId, JOT_JointNo) VALUES ({0}, {1})", "p2", "J2");
			}
			using (DataContext db = this.NewContext())
			{
				HJGL_V_JOINTVIEW joint = db.GetTable<HJGL_V_JOINTVIEW>().Single(j => j.ProjectId == "p1");
				// JOT_FactSch was never inserted, so it reads back null.
				Assert.Equal(new object[] { "J1", 114.3m, 2.5m, new DateTime(2026, 5, 6), "HS1", "Heat one", null }, new object[] { joint.JOT_JointNo, joint.JOT_Dia, joint.JOT_Size, joint.JOT_WeldDate, joint.HsCode, joint.Hsname, joint.JOT_FactSch });
			}
		}
		
		[Fact]
		public void BatchDetailViewIsReadByBatch()
		{
			using (DataContext db = this.NewContext())
			{
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_BatchDetail (BatchDetailId, BatchId, JOT_JointNO, PointType, PointDate) VALUES ({0}, {1}, {2}, {3}, {4})", "d1", "b1", "J1", "1", new DateTime(2026, 7, 8, 9, 10, 11));
				// A row for another batch, so the BatchId filter has something to exclude.
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_BatchDetail (BatchDetailId, BatchId) VALUES ({0}, {1})", "d2", "b2");
			}
			using (DataContext db = this.NewContext())
			{
				HJGL_View_BatchDetail detail = db.GetTable<HJGL_View_BatchDetail>().Single(d => d.BatchId == "b1");
				Assert.Equal(new object[] { "d1", "J1", "1", new DateTime(2026, 7, 8, 9, 10, 11) }, new object[] { detail.BatchDetailId, detail.JOT_JointNO, detail.PointType, detail.PointDate });
			}
		}
		
		[Fact]
		public void BatchTreeViewIsReadByProject()
		{
			using (DataContext db = this.NewContext())
			{
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_BatchTree (BatchDetailId, BatchId, ProjectId, BatchCode, ReportFeedback) VALUES ({0}, {1}, {2}, {3}, {4})", "d1", "b1", "p1", "B-001", new DateTime(2026, 8, 9));
				// A row for another project, so the ProjectId filter has something to exclude.
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_BatchTree (BatchDetailId, ProjectId) VALUES ({0}, {1})", "d2", "p2");
			}
			using (DataContext db = this.NewContext())
			{
				HJGL_View_BatchTree tree = db.GetTable<HJGL_View_BatchTree>().Single(t => t.ProjectId == "p1");
				Assert.Equal(new object[] { "d1", "b1", "B-001", new DateTime(2026, 8, 9) }, new object[] { tree.BatchDetailId, tree.BatchId, tree.BatchCode, tree.ReportFeedback });
			}
		}
		
		[Fact]
		public void HardTestReportViewIsReadByProject()
		{
			using (DataContext db = this.NewContext())
			{
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_CH_HardTestReport (HardTestReportId, ProjectId, HardTestReportCode, TestDate, TestCount, IsPrintTrust, IsPrintReport) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})", "h1", "p1", "HT-1", new DateTime(2026, 9, 10), 12, true, false);
				// A row for another project, so the ProjectId filter has something to exclude.
				db.ExecuteCommand("INSERT INTO dbo.HJGL_View_CH_HardTestReport (HardTestReportId, ProjectId) VALUES ({0}, {1})", "h2", "p2");
			}
			using (DataContext db = this.NewContext())
			{
				HJGL_View_CH_HardTestReport report = db.GetTable<HJGL_View_CH_HardTestReport>().Single(r => r.ProjectId == "p1");
				// TestCount and both print flags must come back as an int and bools for the boxed
				// comparison to pass.
				Assert.Equal(new object[] { "HT-1", new DateTime(2026, 9, 10), 12, true, false }, new object[] { report.HardTestReportCode, report.TestDate, report.TestCount, report.IsPrintTrust, report.IsPrintReport });
			}
		}
	}
}
