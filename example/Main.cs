using System;
using System.IO;
using Newtonsoft.Json;

// Reads a response file into the library's class named CLASS and prints it back as indented JSON.
var type = args.Length == 2 ? typeof(RootObject).Assembly.GetType(args[0]) : null;
if (type == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- CLASS FILE");
    return 1;
}
var response = JsonConvert.DeserializeObject(File.ReadAllText(args[1]), type);
Console.WriteLine(JsonConvert.SerializeObject(response, Formatting.Indented));
return 0;
