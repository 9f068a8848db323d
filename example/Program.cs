using System;
using System.Linq;
using System.Reflection;

// For each argument, a wire number or a member's name, prints "<number> <name>" for every CMD_GAME
// member that it stands for, in the order the enum declares them; an argument that stands for none
// is reported, and the run exits 1.
foreach (var arg in args) {
  var fields = typeof(CMD_GAME).GetFields(BindingFlags.Public | BindingFlags.Static)
    .Where(field => field.Name == arg || int.TryParse(arg, out var number) && (int)field.GetValue(null) == number).ToArray();
  if (fields.Length == 0) {
    Console.WriteLine($"{arg} is no CMD_GAME code");
    return 1;
  }
  foreach (var field in fields) {
    Console.WriteLine($"{(int)field.GetValue(null)} {field.Name}");
  }
}
return 0;
