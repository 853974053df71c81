/*
 * xUnit checks on the numeric layout of four enums: members have distinct numbers, zero is named
 * UNDEF or Undef, each type carries PublicUseAttribute, PlusOperator families have fixed
 * consecutive numbers, and Scope lines up with PlusScope.
 */
using System;
using System.Linq;
using System.Reflection;
using Siemens.Welrator.Lang.CodeGenPlus.DOLExternal.MC7plus;
using Siemens.Welrator.Lang.Infrastructure.ComponentContracts;
using Xunit;

namespace CodeGenPlus.Tests {
	public class EnumCodesTests {
		[Theory]
		[InlineData(typeof(PlusOperator))]
		[InlineData(typeof(PlusType))]
		[InlineData(typeof(PlusScope))]
		[InlineData(typeof(Scope))]
		public void EachEnumHasDistinctNumbersAZeroDefaultAndThePublicUseMarker(Type type) {
			// Each declared member is a public static field, so two names sharing one number make
			// the counts below differ.
			var numbers = type.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (int)f.GetRawConstantValue()!).ToList();
			Assert.Equal(numbers.Count, numbers.Distinct().Count());
			// The default instance of an enum is zero; GetName returns null when no member is
			// zero, which fails Contains.
			Assert.Contains(Enum.GetName(type, Activator.CreateInstance(type)!), new[] { "UNDEF", "Undef" });
			Assert.True(type.IsDefined(typeof(PublicUseAttribute), false));
		}

		[Fact]
		public void PlusOperatorFamiliesKeepTheirPrefixOrderAndNumbers() {
			string[] eight = { "LD", "LDN", "A", "AN", "O", "ON", "X", "XN" };
			string[] four = { "LD", "A", "O", "X" };
			var groups = new (string Family, int First, string[] Prefixes)[] {
				("BOOL", 2, eight), ("TIMER", 115, eight), ("COUNTER", 132, eight), ("Q", 154, eight),
				("OK", 225, eight), ("IN", 233, eight), ("BBOOL", 315, eight),
				("CMP", 221, four), ("CMP_STR", 301, four), ("CMP_STRUCT", 410, four),
				("CMP_STRUCT_INDEX", 414, four), ("CMP_STRUCT_DYNAMIC", 418, four),
			};
			// Prefixes are numbered consecutively from First: TIMER starting at 115 gives LD_TIMER
			// 115, LDN_TIMER 116, up to XN_TIMER 122; a missing name makes Enum.Parse throw.
			foreach (var (family, first, prefixes) in groups) {
				for (int i = 0; i < prefixes.Length; i++) {
					Assert.Equal(first + i, (int)Enum.Parse<PlusOperator>(prefixes[i] + "_" + family));
				}
			}
		}

		[Fact]
		public void EachScopeMemberStandsInPlusScopeAndOnlyNativeVirtualFromTwelveUp() {
			foreach (Scope scope in Enum.GetValues<Scope>()) {
				Assert.Equal((int)scope, (int)Enum.Parse<PlusScope>(scope.ToString()));
			}
			// From 12 upward, NativeVirtual must be the only PlusScope name that Scope shares.
			var shared = Enum.GetValues<PlusScope>().Where(p => (int)p >= 12 && Enum.IsDefined(typeof(Scope), p.ToString()));
			Assert.Equal(new[] { PlusScope.NativeVirtual }, shared);
		}
	}
}
