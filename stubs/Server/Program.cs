// Stand-in server: serves the product, inside firm and inside firm product services from a JSON data file.
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: Stubs.Server <data file> <address, e.g. http://127.0.0.1:5100>");
    return 1;
}
await Stubs.Server.StandInServer.Build(args[0], args[1]).RunAsync();
return 0;
