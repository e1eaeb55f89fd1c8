// Starts a collection run and reads a seller profile: dotnet run --project example -- CODE NAME PROFILE.json
using System;
using System.IO;
using Newtonsoft.Json;
using Obsalin;

// Fewer than three arguments prints the usage line and exits with code 1, and any arguments past
// the third are ignored.
if (args.Length < 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- CODE NAME PROFILE.json");
    return 1;
}

var cfg = new AppSettings();
var session = new AppSession(args[0], args[1], cfg);
Console.WriteLine($"run: {session.Code} {session.Name}, page {session.Page}, target limit {session.TargetLimit}");
Console.WriteLine($"list interval: {cfg.IntervalListMin} to {cfg.IntervalListMax}");

// Only the top-level data member of the profile file is read.
var profile = JsonConvert.DeserializeObject<AutodilerMeUser>(File.ReadAllText(args[2])).data;
Console.WriteLine($"id: {profile.id}");
Console.WriteLine($"name: {profile.name}");
Console.WriteLine($"phone: {profile.phone} (has_phone: {profile.has_phone})");
// A missing image list or showroom address prints 0 and an empty city rather than failing.
Console.WriteLine($"images: {profile.images?.Length ?? 0}");
Console.WriteLine($"showroom city: {profile.showroom_address?.city ?? ""}");
return 0;
