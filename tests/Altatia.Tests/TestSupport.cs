/*
 * Resets the database, finds controls by name, closes message boxes while recording their texts,
 * and answers the program's update requests from an in-process HTTPS host. Tests share the
 * database file and UpdateHost's static Version and Served, so they run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using altatia.dao;
using altatia.form;
using altatia.utils;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace altatia.tests
{
    static class TestData
    {
        /// <summary>A new database from schema.sql, filled with the sync service's sample data.</summary>
        public static void Reset()
        {
            // Pooled connections can keep the database file open, so they are cleared before it is
            // deleted.
            SqliteConnection.ClearAllPools();
            File.Delete(DBHelper.DB_FILE);
            new DBHelper().ExecuteSql(File.ReadAllText(Utils.getBasePath() + "sample-data.sql"));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has that
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Shows MainForm as the start does and waits for its version check to be answered.</summary>
        public static MainForm OpenMainForm()
        {
            // Reading Served first also starts UpdateHost, so the proxy is in place before
            // MainForm sends its request.
            int served = UpdateHost.Served;
            MainForm form = new MainForm();
            form.Show();
            // Polls up to 100 times 50 ms, five seconds, stopping once one more request is
            // answered; the extra 300 ms lets the form handle the reply.
            for (int i = 0; i < 100 && UpdateHost.Served == served; i++)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(300);
            return form;
        }
    }

    /// <summary>Runs an action and closes each message box it shows, returning their texts.</summary>
    static class MessageBoxes
    {
        public static List<string> Capture(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks through the UI message loop, so it fires while a modal
            // box shown inside action is pumping messages.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The text comes from the box's non-public msgbox_text field; closing with
                        // OK lets action return.
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.DialogResult = DialogResult.OK;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }

    /// <summary>
    /// The update host for the tests: answers on 127.0.0.1 as the default web proxy, by file name, only through
    /// an HTTPS tunnel with the update-server stand-in's certificate, which the tests alone trust.
    /// </summary>
    static class UpdateHost
    {
        public static string Version = "1";
        public static int Served;
        private static readonly X509Certificate2 Certificate = new X509Certificate2(Utils.getBasePath() + "update-host.pfx", "");

        static UpdateHost()
        {
            // Port 0 lets the system pick a free port, which becomes the process-wide default web
            // proxy.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            // A server certificate is accepted only when its hash matches the one loaded from
            // update-host.pfx.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                    certificate.GetCertHashString() == Certificate.GetCertHashString();
            new Thread(() =>
            {
                // Connections are handled one at a time; a request that is not CONNECT has its
                // headers read and is closed without a reply.
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream network = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(network);
                        bool tunnel = reader.ReadLine().StartsWith("CONNECT ");
                        while (reader.ReadLine() != "") { }
                        if (!tunnel)
                        {
                            continue;
                        }
                        byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        network.Write(established, 0, established.Length);
                        SslStream stream = new SslStream(network);
                        stream.AuthenticateAsServer(Certificate);
                        reader = new StreamReader(stream);
                        // The second token of the tunnelled request line is the path: version.json
                        // gets Version, any other path gets the text installer.
                        string path = reader.ReadLine().Split(' ')[1];
                        while (reader.ReadLine() != "") { }
                        byte[] body = Encoding.ASCII.GetBytes(path.EndsWith("/version.json") ? Version : "installer");
                        // Content-Length plus Connection: close let the client read exactly the
                        // body, one byte when Version is 2.
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(body, 0, body.Length);
                        // Interlocked, because the test thread reads Served while this thread
                        // counts answered requests.
                        Interlocked.Increment(ref Served);
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
