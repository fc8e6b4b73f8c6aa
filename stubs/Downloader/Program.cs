// Replacement for the game's update downloader (an outside program): Downloader.exe URL fetches the URL (the new client's
// installer, GetUpdateAppUrl() + "/mldj-<version>.exe" on the server stand-in's HTTP side) into a file of the URL's last
// name in the current folder, and says where it put it. Exit code 0 when the file is written, 1 when the fetch fails.
using System;
using System.IO;
using System.Net.Http;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1 || !Uri.IsWellFormedUriString(args[0], UriKind.Absolute))
        {
            Console.Error.WriteLine("usage: Downloader.exe URL");
            return 2;
        }
        string url = args[0], file = Path.GetFullPath(Path.GetFileName(new Uri(url).AbsolutePath));
        Console.WriteLine("Downloader: fetching " + url);
        try
        {
            using (var http = new HttpClient())
            {
                byte[] data = http.GetByteArrayAsync(url).GetAwaiter().GetResult();
                File.WriteAllBytes(file, data);
                Console.WriteLine("Downloader: saved " + file + " (" + data.Length + " bytes)");
            }
            return 0;
        }
        catch (Exception e) when (e is HttpRequestException || e is IOException || e is UnauthorizedAccessException)
        {
            Console.Error.WriteLine("Downloader: " + url + " failed: " + e.Message);
            return 1;
        }
    }
}
