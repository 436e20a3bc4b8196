using System;
using Selnotec.Reflection;

// Concatenation prints just the label if a property is null.
Console.WriteLine("Title:     " + AppInfo.Title);
Console.WriteLine("Company:   " + AppInfo.Company);
Console.WriteLine("Copyright: " + AppInfo.Copyright);
Console.WriteLine("Version:   " + AppInfo.Version);
