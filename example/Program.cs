/*
 * Builds a session from the command-line code and name with default settings, fills it with the
 * requested number of empty leads and one log entry through SetData, then prints the session's
 * fields and the settings' interval ranges. It exits with 1 when fewer than two arguments are
 * given, otherwise 0.
 */
using System;
using System.Collections.Generic;
using Obsalin;

if (args.Length < 2)
{
    Console.WriteLine("usage: Leads.Example CODE NAME [LEADS]");
    return 1;
}

var settings = new AppSettings();
var session = new AppSession(args[0], args[1], settings);
// A missing third argument gives zero leads. A non-numeric one makes int.Parse throw. For example,
// "C1 App 3" ends with "Results: 3", and zero or a negative number leaves the loop unrun.
var count = args.Length > 2 ? int.Parse(args[2]) : 0;
var results = new List<Lead>();
for (int i = 0; i < count; i++)
{
    results.Add(new Lead());
}
session.SetData(results, new List<Log> { new Log() });

Console.WriteLine($"Code: {session.Code}");
Console.WriteLine($"Name: {session.Name}");
Console.WriteLine($"Page: {session.Page}");
Console.WriteLine($"TargetLimit: {session.TargetLimit}");
Console.WriteLine($"Results: {session.Results.Count}");
Console.WriteLine($"Logs: {session.Logs.Count}");
Console.WriteLine($"LastUpdate: {session.LastUpdate:O}");
Console.WriteLine($"IntervalList: {settings.IntervalListMin}-{settings.IntervalListMax}");
Console.WriteLine($"IntervalNextPage: {settings.IntervalNextPageMin}-{settings.IntervalNextPageMax}");
Console.WriteLine($"IntervalDetail: {settings.IntervalDetailMin}-{settings.IntervalDetailMax}");
return 0;
