// Stands in for the photo server that WcfServiceLibrary.Miviria talks to: the SOAP web service of
// CloudConnector (document/literal, namespace http://miviria.com/services/zpsx), the chunked upload
// /Upload/AcceptCC of Helper.Upload and the image URLs of photos and album covers. It listens on
// loopback and keeps accounts, tabs, albums and photos in memory (see Api).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MiviriaServer
{
    public static class Server
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static HttpListener listener;
        static Dictionary<string, XmlSerializer[]> soap;
        static Dictionary<string, MemoryStream> uploads = new Dictionary<string, MemoryStream>();

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://localhost:8735/");
            Console.WriteLine("MiviriaServer is listening at {0}", listener.Prefixes.First());
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix = "http://localhost:8735/")
        {
            lock (Api.Sync)
            {
                if (listener != null)
                    return;
                soap = Serializers();
                listener = new HttpListener();
                listener.Prefixes.Add(prefix);
                listener.Start();
                new Thread(() => { while (true) { var context = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(context)); } }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Puts a photo into the mobile photos of the token's account, as a phone would send it.
        /// </summary>
        public static int AddMobilePhoto(string token, string name, byte[] data)
        {
            lock (Api.Sync)
                return Api.AddPhoto(Api.SignIn(token), 0, name, data).ID;
        }

        /// <summary>
        /// A request and a response serializer per web method of Api, built from its parameters
        /// and return type as a document/literal wrapped SOAP client builds them.
        /// </summary>
        static Dictionary<string, XmlSerializer[]> Serializers()
        {
            var importer = new XmlReflectionImporter(Api.Ns);
            var methods = typeof(Api).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            var mappings = methods.SelectMany(m => new[] {
                importer.ImportMembersMapping(m.Name, Api.Ns, m.GetParameters().Select(p => new XmlReflectionMember() { MemberName = p.Name, MemberType = p.ParameterType }).ToArray(), true),
                importer.ImportMembersMapping(m.Name + "Response", Api.Ns, new[] { new XmlReflectionMember() { MemberName = m.Name + "Result", MemberType = m.ReturnType } }, true) }).ToArray();
            for (int i = 0; i < mappings.Length; i++)
                mappings[i].SetKey(methods[i / 2].Name + (i % 2 == 0 ? ":Request" : ":Response"));
            var serializers = XmlSerializer.FromMappings(mappings);
            return methods.Select((m, i) => new { m.Name, Pair = new[] { serializers[2 * i], serializers[2 * i + 1] } }).ToDictionary(a => a.Name, a => a.Pair);
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                var cookie = request.Cookies["SessionId"];
                var api = new Api() { Url = request.Url.GetLeftPart(UriPartial.Authority) };
                byte[] answer;
                lock (Api.Sync)
                {
                    if (cookie != null)
                        Api.Sessions.TryGetValue(cookie.Value, out api.AccountId);
                    var path = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (request.Url.AbsolutePath == "/Upload/AcceptCC")
                        answer = Upload(api, request);
                    else if (path.Length > 1 && path[0] == "img")
                        answer = api.Image(path[1] == "album", Convert.ToInt32(path[path[1] == "album" ? 2 : 1]));
                    else
                        answer = Soap(api, request, response);
                }
                if (answer == null)
                    response.StatusCode = 404;
                else
                    response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                response.ContentType = "text/xml; charset=utf-8";
                var fault = Encoding.UTF8.GetBytes(string.Format("<soap:Envelope xmlns:soap=\"{0}\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>{1}</faultstring></soap:Fault></soap:Body></soap:Envelope>", SoapNs, System.Security.SecurityElement.Escape(ex.Message)));
                response.OutputStream.Write(fault, 0, fault.Length);
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>
        /// The body element names the web method; a login hands out a new session cookie.
        /// </summary>
        static byte[] Soap(Api api, HttpListenerRequest request, HttpListenerResponse response)
        {
            var reader = XmlReader.Create(request.InputStream);
            reader.ReadToFollowing("Body", SoapNs);
            reader.Read();
            reader.MoveToContent();
            var method = typeof(Api).GetMethod(reader.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            var serializers = soap[method.Name];
            var args = (object[])serializers[0].Deserialize(reader);

            var account = api.AccountId;
            object result;
            try
            {
                if (api.AccountId == 0 && !method.Name.StartsWith("Login"))
                    throw new Fault("E_MIVIRIA_NEEDLOGIN");
                result = method.Invoke(api, args);
            }
            catch (Exception ex) when (ex is Fault || ex.InnerException is Fault)
            {
                var fault = (ex as Fault) ?? (Fault)ex.InnerException;
                var failed = (WcfServiceLibrary.Miviria.ResultBase)Activator.CreateInstance(method.ReturnType);
                failed.Code = fault.Message;
                failed.Message = fault.Message;
                result = failed;
            }
            if (api.AccountId != account)
            {
                var session = Guid.NewGuid().ToString("N");
                Api.Sessions[session] = api.AccountId;
                response.AppendCookie(new Cookie("SessionId", session, "/"));
            }

            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                serializers[1].Serialize(writer, new[] { result });
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            response.ContentType = "text/xml; charset=utf-8";
            return stream.ToArray();
        }

        /// <summary>
        /// Collects the "file" part of each chunk under the upload's Session; the last chunk stores
        /// the photo and answers its ID (or Error), the others answer nothing.
        /// </summary>
        static byte[] Upload(Api api, HttpListenerRequest request)
        {
            var query = request.QueryString;
            var chunk = Convert.ToInt32(query["chunk"]);
            MemoryStream data;
            if (!uploads.TryGetValue(query["Session"], out data) || chunk == 0)
                uploads[query["Session"]] = data = new MemoryStream();
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            var part = FilePart(body.ToArray(), request.ContentType);
            data.Write(part, 0, part.Length);
            if (chunk + 1 < Convert.ToInt32(query["chunks"]))
                return new byte[0];

            uploads.Remove(query["Session"]);
            try
            {
                if (api.AccountId == 0)
                    throw new Fault("E_MIVIRIA_NEEDLOGIN");
                var album = api.Find(Convert.ToInt32(query["albumId"]), Api.Album);
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { ID = Api.AddPhoto(api.AccountId, album.ID, query["name"], data.ToArray()).ID }));
            }
            catch (Fault fault)
            {
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Error = fault.Message }));
            }
        }

        /// <summary>
        /// The content of the multipart/form-data part named "file".
        /// </summary>
        static byte[] FilePart(byte[] body, string contentType)
        {
            body = Encoding.ASCII.GetBytes("\r\n").Concat(body).ToArray();
            var delimiter = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"'));
            for (int start = IndexOf(body, delimiter, 0); start >= 0; start = IndexOf(body, delimiter, start + 1))
            {
                var content = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start) + 4;
                var end = IndexOf(body, delimiter, content);
                var headers = Encoding.ASCII.GetString(body, start, content - start);
                if (end > 0 && (headers.Contains("name=file;") || headers.Contains("name=\"file\"")))
                    return body.Skip(content).Take(end - content).ToArray();
            }
            throw new InvalidDataException("No file part");
        }

        static int IndexOf(byte[] data, byte[] find, int start)
        {
            for (int i = start; i <= data.Length - find.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j])
                    j++;
                if (j == find.Length)
                    return i;
            }
            return -1;
        }
    }

    class Fault : Exception
    {
        public Fault(string code) : base(code)
        {
        }
    }
}
