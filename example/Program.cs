/*
 * Finds an enum type by name in the assembly that defines PlusOperator, then converts each further
 * argument, a number or a member name, to that enum and prints its name and number, or a miss.
 */
using System;
using System.Linq;
using Siemens.Welrator.Lang.CodeGenPlus.DOLExternal.MC7plus;

var type = typeof(PlusOperator).Assembly.GetTypes().FirstOrDefault(t => t.IsEnum && args.Length > 0 && t.Name == args[0]);
if (type == null) {
	Console.Error.WriteLine("usage: dotnet run --project example -- PlusOperator|PlusType|PlusScope|Scope NAME|NUMBER...");
	return 1;
}
foreach (var arg in args.Skip(1)) {
	// Enum.ToObject accepts any number, even an undefined one, so the check below rejects a number
	// like 999 that has no member.
	var code = int.TryParse(arg, out var number) ? Enum.ToObject(type, number) : Enum.IsDefined(type, arg) ? Enum.Parse(type, arg) : null;
	if (code != null && Enum.IsDefined(type, code)) {
		Console.WriteLine($"{code} = {Convert.ToInt32(code)}");
	} else {
		Console.WriteLine($"{arg}: no {type.Name} member");
	}
}
return 0;
