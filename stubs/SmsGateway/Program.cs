// Stand-in for the SMS provider's HTTP gateway, which can't be had here. It accepts every message
// sent to it (an HTTP GET whose query holds the numbers and the text, as the company setting's
// SmsApiParameter lays it out) and appends the decoded query to a file, one message a line.
using System.Net;

namespace SmsGateway;

public static class Program
{
    /// <summary>Arguments: the URL prefix to listen on (default http://127.0.0.1:5080/) and the file of messages (default sms.log).</summary>
    public static void Main(string[] args)
    {
        var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
        var file = args.Length > 1 ? args[1] : "sms.log";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine($"SMS gateway listening on {prefix}, messages go to {file}");
        while (true)
        {
            var context = listener.GetContext();
            var query = context.Request.QueryString;
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} " + string.Join("&", query.AllKeys.Select(k => $"{k}={query[k]}"));
            File.AppendAllText(file, line.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
            Console.WriteLine(line);
            var body = System.Text.Encoding.UTF8.GetBytes("OK");
            context.Response.StatusCode = 200;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
