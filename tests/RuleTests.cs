/*
 * Checks by reflection, with no database, that each child-to-parent link in the model keeps its
 * two ends in step. Links lists each link as a child type, the name of its reference property and
 * the name of its key column, and each theory runs once per row. NewParent builds a parent
 * carrying a given key, and Children reads the parent's collection, found under the child class's
 * name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Reflection;
using System;
using Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The rules under the jobs, with no database: each child's reference and key column against
	/// the parent's EntitySet, which every such link names after the child class.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// A child with two parents, such as Sys_RolePower, gets one row for each link.
		/// </summary>
		public static IEnumerable<object[]> Links = new[]
		{
			new object[] { typeof(Sys_Log), "Sys_User", "UserId" },
			new object[] { typeof(Sys_User), "Sys_Role", "RoleId" },
			new object[] { typeof(Project_User), "Sys_Role", "RoleId" },
			new object[] { typeof(Project_RolePower), "Sys_Role", "RoleId" },
			new object[] { typeof(Project_RolePower), "Sys_Menu", "MenuId" },
			new object[] { typeof(Project_RoleButtonPower), "Sys_Role", "RoleId" },
			new object[] { typeof(Project_RoleButtonPower), "Sys_Menu", "MenuId" },
			new object[] { typeof(Project_UserPower), "Sys_Menu", "MenuId" },
			new object[] { typeof(Project_UserButtonPower), "Sys_Menu", "MenuId" },
			new object[] { typeof(ButtonToMenu), "Sys_Menu", "MenuId" },
			new object[] { typeof(Sys_RolePower), "Sys_Role", "RoleId" },
			new object[] { typeof(Sys_RolePower), "Sys_Menu", "MenuId" },
			new object[] { typeof(Sys_ButtonPower), "Sys_Role", "RoleId" },
			new object[] { typeof(Sys_ButtonPower), "Sys_Menu", "MenuId" },
		};
		
		private static object NewParent(PropertyInfo reference, string key, string id)
		{
			// The parent type is taken from the reference property, so it needs a parameterless
			// constructor and a settable property named like the key.
			object parent = Activator.CreateInstance(reference.PropertyType);
			reference.PropertyType.GetProperty(key).SetValue(parent, id);
			return parent;
		}
		
		private static IList Children(object parent, Type childType)
		{
			// The set is cast to IList so Add and Remove can be called without knowing its element
			// type.
			return (IList)parent.GetType().GetProperty(childType.Name).GetValue(parent);
		}
		
		[Theory, MemberData(nameof(Links))]
		public void SettingMovingAndClearingAReferenceKeepsBothEndsInStep(Type childType, string reference, string key)
		{
			PropertyInfo referenceProperty = childType.GetProperty(reference);
			PropertyInfo keyProperty = childType.GetProperty(key);
			object child = Activator.CreateInstance(childType);
			object first = NewParent(referenceProperty, key, "first");
			object second = NewParent(referenceProperty, key, "second");
			
			// Setting the reference must add the child to the parent's set and copy the parent's
			// key into the child.
			referenceProperty.SetValue(child, first);
			Assert.Equal(new[] { child }, Children(first, childType));
			Assert.Equal("first", keyProperty.GetValue(child));
			
			// Moving to another parent takes the child out of the first set, puts it in the second
			// and changes the key to second.
			referenceProperty.SetValue(child, second);
			Assert.Empty(Children(first, childType));
			Assert.Equal(new[] { child }, Children(second, childType));
			Assert.Equal("second", keyProperty.GetValue(child));
			
			// Removing the child through the set clears both its reference and its key.
			Children(second, childType).Remove(child);
			Assert.Null(referenceProperty.GetValue(child));
			Assert.Null(keyProperty.GetValue(child));
			
			// Adding through the set works from the parent's side: the reference and the key
			// follow.
			Children(first, childType).Add(child);
			Assert.Same(first, referenceProperty.GetValue(child));
			Assert.Equal("first", keyProperty.GetValue(child));
		}
		
		[Theory, MemberData(nameof(Links))]
		public void KeyColumnIsRefusedOnceItsReferenceIsSet(Type childType, string reference, string key)
		{
			PropertyInfo referenceProperty = childType.GetProperty(reference);
			PropertyInfo keyProperty = childType.GetProperty(key);
			object child = Activator.CreateInstance(childType);
			// With no reference set, the key column can be written freely.
			keyProperty.SetValue(child, "free");
			Assert.Equal("free", keyProperty.GetValue(child));
			
			referenceProperty.SetValue(child, NewParent(referenceProperty, key, "first"));
			// Reflection wraps the setter's exception in TargetInvocationException, so the refusal
			// is checked on the inner exception, and the key keeps the value first.
			TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => keyProperty.SetValue(child, "other"));
			Assert.IsType<ForeignKeyReferenceAlreadyHasValueException>(refused.InnerException);
			Assert.Equal("first", keyProperty.GetValue(child));
		}
	}
}
