namespace Siemens.Welrator.Lang.CodeGenPlus.DOLExternal.MC7plus {
	[Siemens.Welrator.Lang.Infrastructure.ComponentContracts.PublicUse]
	public enum PlusScope : int {
		Undef = 0,
		Global = 1,
		Local = 2,
		Number = 3,
		Label = 4,
		NativeLocal = 5,
		NativeGlobal = 6,
		NativeCall = 7,
		NativeBlock = 8,
		NativeSystem = 10,
		Constant = 11,
		/// <summary>
		/// Members from 12 upward have no counterpart in Scope except NativeVirtual (17).
		/// </summary>
		BlockInterfaceInfo = 12,
		Expression = 13,
		StructureRelevantConstant = 14,
		Instruction = 15,
		Type = 16,
		NativeVirtual = 17,
		Procedure = 18,
	}
}
