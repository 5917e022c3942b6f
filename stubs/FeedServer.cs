// Stand-in for the blog's feed server: answers every request with the bytes of the feed file args[0].
using System.IO;
using System.Net;

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://*:8080/");
listener.Start();
while (true)
{
    listener.GetContext().Response.Close(File.ReadAllBytes(args[0]), true);
}
