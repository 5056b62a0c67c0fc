// Stand-in for the SMS gateway's send service (SOAP 1.1, namespace http://www.smscreator.de/),
// written from the program's calls (de.smscreator.soap1.Send): it serves QueryBalance, SendSMS
// and SendText on this machine, keeps a balance per account, takes one message off it per
// recipient and writes each sent message to an outbox file (one line: time, sender, recipients,
// text, separated by tabs). A wrong user or password gets the refusal as QueryBalance's answer
// and as a SOAP fault of a send.
//
//     mono SmsGateway.exe PORT OUTBOX USER PASSWORD BALANCE [USER PASSWORD BALANCE ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SmsGateway
{
    static class Program
    {
        static readonly XNamespace Ns = "http://www.smscreator.de/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Abgelehnt = "Benutzer oder Passwort falsch";

        class Konto
        {
            public string Passwort;
            public int Guthaben;
        }

        static int Main(string[] args)
        {
            if (args.Length < 5 || (args.Length - 2) % 3 != 0)
            {
                Console.Error.WriteLine("mono SmsGateway.exe PORT OUTBOX USER PASSWORD BALANCE [USER PASSWORD BALANCE ...]");
                return 1;
            }
            string ausgang = args[1];
            var konten = new Dictionary<string, Konto>();
            for (int i = 2; i < args.Length; i += 3)
                konten[args[i]] = new Konto { Passwort = args[i + 1], Guthaben = int.Parse(args[i + 2]) };

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("SMS gateway on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XElement antwort;
                try
                {
                    XElement aufruf = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    string methode = aufruf.Name.LocalName;
                    bool erlaubt = konten.TryGetValue((string)aufruf.Element(Ns + "User") ?? string.Empty, out Konto konto) && konto.Passwort == (string)aufruf.Element(Ns + "Password");
                    string ergebnis;
                    if (methode == "QueryBalance")
                        ergebnis = erlaubt ? konto.Guthaben.ToString() : Abgelehnt;
                    else if (methode == "SendSMS" || methode == "SendText")
                    {
                        if (!erlaubt)
                            throw new InvalidOperationException(Abgelehnt);
                        List<string> empfaenger = methode == "SendSMS"
                            ? aufruf.Element(Ns + "Recipients").Elements().Select(e => e.Value).ToList()
                            : new List<string> { (string)aufruf.Element(Ns + "Recipient") };
                        konto.Guthaben -= empfaenger.Count;
                        string text = ((string)aufruf.Element(Ns + "SMSText") ?? string.Empty).Replace("\r", "").Replace("\n", "\\n");
                        File.AppendAllText(ausgang, DateTime.Now.ToString("s") + "\t" + (string)aufruf.Element(Ns + "Sender") + "\t" + string.Join(",", empfaenger) + "\t" + text + Environment.NewLine);
                        ergebnis = "ok";
                    }
                    else
                        throw new InvalidOperationException("Unbekannte Methode " + methode);
                    antwort = new XElement(Ns + (methode + "Response"), new XElement(Ns + (methode + "Result"), ergebnis));
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    antwort = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message));
                    context.Response.StatusCode = 500;
                }
                byte[] daten = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", antwort)).ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(daten, 0, daten.Length);
                context.Response.Close();
            }
        }
    }
}
