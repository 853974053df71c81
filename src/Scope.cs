/*
 * Declares integer scope codes that form a subset of PlusScope, with each shared name carrying the
 * same value.
 */
namespace Siemens.Welrator.Lang.CodeGenPlus.DOLExternal.MC7plus {
	[Siemens.Welrator.Lang.Infrastructure.ComponentContracts.PublicUse]
	public enum Scope : int {
		Undef = 0,
		Global = 1,
		Local = 2,
		Number = 3,
		Label = 4,
		NativeLocal = 5,
		NativeGlobal = 6,
		NativeCall = 7,
		NativeBlock = 8,
		/// <summary>
		/// No member has value 9, in either enum.
		/// </summary>
		NativeSystem = 10,
		Constant = 11,
		NativeVirtual = 17
	}
}
