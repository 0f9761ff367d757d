// Plays the SIMPL program's part: loads the module, drives its inputs from standard input and
// prints what it writes to its outputs.
using System;
using Crestron.SimplSharp;
using UserModule_TALDETO;

var module = new UserModuleClass_TALDETO("TALDETO", "1", CrestronStringEncoding.eEncodingASCII);
module.SerialOutputChanged += (signal, value) =>
    Console.WriteLine(signal + ": " + value.Replace("\r", "\\r").Replace("\n", "\\n"));
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();
module.InitializationComplete();
module.FunctionMain(null);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] parts = line.Split(' ', 2);
    if (!uint.TryParse(parts[0], out uint input) || input > 8)
    {
        Console.WriteLine("usage: <input 0-8> <text>, with \\r and \\n for CR and LF");
        continue;
    }
    string text = parts.Length > 1 ? parts[1] : "";
    module.DeliverSerial(input, text.Replace("\\r", "\r").Replace("\\n", "\n"));
}
