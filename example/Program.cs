using System.Data.Linq;
using System.Linq;
using System;
using Model;

namespace Example
{
	/// <summary>
	/// Opens the SQL Server stand-in on FILE. When FILE holds no role yet, it adds one with its menu
	/// powers, a user with a log entry, two constants and the system rows in one SubmitChanges;
	/// then it prints what FILE holds, read through the model.
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			// Any argument count other than one prints the usage line and exits with 1 before
			// anything is opened.
			if ((args.Length != 1))
			{
				Console.Error.WriteLine("usage: mono Example.exe FILE");
				return 1;
			}
			using (SqlServerStandIn standIn = new SqlServerStandIn(args[0]))
			using (DataContext db = new DataContext(standIn))
			{
				// A second run on the same FILE finds the role and only prints. A file holding
				// other rows but no role is seeded again.
				if ((db.GetTable<Sys_Role>().Any() == false))
				{
					AddRows(db);
				}
				PrintRows(db);
			}
			return 0;
		}
		
		private static string NewId()
		{
			return Guid.NewGuid().ToString();
		}
		
		private static void AddRows(DataContext db)
		{
			Sys_Role role = new Sys_Role { RoleId = NewId(), RoleName = "Welding engineer" };
			Sys_Menu joints = new Sys_Menu { MenuId = NewId(), MenuName = "Joints" };
			Sys_Menu batches = new Sys_Menu { MenuId = NewId(), MenuName = "Batches" };
			new Sys_RolePower { RolePowerId = NewId(), Sys_Role = role, Sys_Menu = joints };
			new Sys_RolePower { RolePowerId = NewId(), Sys_Role = role, Sys_Menu = batches };
			new Sys_ButtonPower { ButtonPowerID = NewId(), Sys_Role = role, Sys_Menu = joints };
			// The Sys_Role setter adds the user to role.Sys_User and copies role.RoleId, so the
			// user reaches the database through the inserted role.
			Sys_User user = new Sys_User { UserId = NewId(), Sys_Role = role };
			new Sys_Log { LogId = NewId(), Sys_User = user, OperationTime = DateTime.Now, OperationLog = "Signed in" };
			db.GetTable<Sys_Role>().InsertOnSubmit(role);
			db.GetTable<Sys_Menu>().InsertAllOnSubmit(new[] { joints, batches });
			// The row with SortIndex 2 goes in before the row with SortIndex 1; PrintRows puts
			// them back in order.
			db.GetTable<Sys_Const>().InsertAllOnSubmit(new[]
			{
				new Sys_Const { ID = NewId(), GroupId = "WeldType", ConstValue = "2", ConstText = "Field weld", SortIndex = 2 },
				new Sys_Const { ID = NewId(), GroupId = "WeldType", ConstValue = "1", ConstText = "Shop weld", SortIndex = 1 },
			});
			db.GetTable<Sys_System>().InsertOnSubmit(new Sys_System { SystemId = NewId(), SystemName = "Welding management", IsEnable = true });
			db.GetTable<Sys_Query>().InsertOnSubmit(new Sys_Query { QueryId = NewId(), QueryName = "Joints by project", QuerySql = "SELECT * FROM HJGL_V_JOINTVIEW WHERE ProjectId = @ProjectId" });
			db.GetTable<Sys_ErrLogInfo>().InsertOnSubmit(new Sys_ErrLogInfo { ErrLogId = NewId(), ErrTime = DateTime.Now, ErrMessage = "Example error", ErrStackTrace = Environment.StackTrace });
			// All pending rows, including those reached only through associations, go out in this
			// single call.
			db.SubmitChanges();
		}
		
		private static void PrintRows(DataContext db)
		{
			foreach (Sys_Role role in db.GetTable<Sys_Role>())
			{
				Console.WriteLine($"Role {role.RoleName}: menus {string.Join(", ", role.Sys_RolePower.Select(p => p.Sys_Menu.MenuName))}; button powers on {string.Join(", ", role.Sys_ButtonPower.Select(b => b.Sys_Menu?.MenuName))}");
			}
			foreach (Sys_User user in db.GetTable<Sys_User>())
			{
				Console.WriteLine($"User {user.UserId} ({user.Sys_Role?.RoleName}): {string.Join(", ", user.Sys_Log.Select(l => $"{l.OperationTime} {l.OperationLog}"))}");
			}
			// OrderBy runs in the database, and GroupBy runs in memory after AsEnumerable, which
			// keeps that order inside each group. The seed therefore prints "Constants of
			// WeldType: 1 Shop weld, 2 Field weld".
			foreach (IGrouping<string, Sys_Const> group in db.GetTable<Sys_Const>().OrderBy(c => c.SortIndex).AsEnumerable().GroupBy(c => c.GroupId))
			{
				Console.WriteLine($"Constants of {group.Key}: {string.Join(", ", group.Select(c => c.ConstValue + " " + c.ConstText))}");
			}
			foreach (Sys_System system in db.GetTable<Sys_System>())
			{
				Console.WriteLine($"Subsystem {system.SystemName}, enabled {system.IsEnable}");
			}
			foreach (Sys_Query query in db.GetTable<Sys_Query>())
			{
				Console.WriteLine($"Saved query {query.QueryName}: {query.QuerySql}");
			}
			foreach (Sys_ErrLogInfo error in db.GetTable<Sys_ErrLogInfo>())
			{
				Console.WriteLine($"Error at {error.ErrTime}: {error.ErrMessage}");
			}
			// The views are never seeded here, so these loops print only rows that FILE already
			// supplies.
			foreach (HJGL_V_JOINTVIEW joint in db.GetTable<HJGL_V_JOINTVIEW>())
			{
				Console.WriteLine($"Joint {joint.JOT_JointNo} of project {joint.ProjectId}: diameter {joint.JOT_Dia}, welded {joint.JOT_WeldDate}, heat {joint.HsCode} {joint.Hsname}");
			}
			foreach (HJGL_View_BatchTree tree in db.GetTable<HJGL_View_BatchTree>())
			{
				Console.WriteLine($"Batch {tree.BatchCode} of project {tree.ProjectId}: detail {tree.BatchDetailId}, feedback {tree.ReportFeedback}");
			}
			foreach (HJGL_View_BatchDetail detail in db.GetTable<HJGL_View_BatchDetail>())
			{
				Console.WriteLine($"Batch detail {detail.BatchDetailId} of batch {detail.BatchId}: joint {detail.JOT_JointNO}, point {detail.PointType} on {detail.PointDate}");
			}
			foreach (HJGL_View_CH_HardTestReport report in db.GetTable<HJGL_View_CH_HardTestReport>())
			{
				Console.WriteLine($"Hard test report {report.HardTestReportCode} of project {report.ProjectId}: {report.TestCount} tests on {report.TestDate}, trust printed {report.IsPrintTrust}");
			}
		}
	}
}
