#:project ../src/DalnoVan.csproj
using System;
using DalnoVan.Resources.Constants.Language;

// Usage: dotnet run example/Example.cs -- LANGUAGE KEY
ResourceStrings.Language = args[0];
Console.WriteLine(ResourceStrings.GetString(args[1]));
Console.WriteLine(ResourceStrings.DateFormatString);
