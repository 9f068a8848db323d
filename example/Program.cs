using System;
using System.Linq;
using System.Reflection;

// For each argument, a wire number or a member's name, prints "<number> <name>" for every CMD_GAME
// member that it stands for, in the order the enum declares them; an argument that stands for none
// is reported, and the run exits 1.
foreach (var arg in args) {
  var names = int.TryParse(arg, out var number)
    ? typeof(CMD_GAME).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(field => (int)field.GetValue(null) == number).Select(field => field.Name).ToArray()
    : Enum.IsDefined(typeof(CMD_GAME), arg) ? new[] { arg } : new string[0];
  if (names.Length == 0) {
    Console.WriteLine($"{arg} is no CMD_GAME code");
    return 1;
  }
  foreach (var name in names) {
    Console.WriteLine($"{(int)Enum.Parse<CMD_GAME>(name)} {name}");
  }
}
return 0;
