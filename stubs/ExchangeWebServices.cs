// Stand-in for the Exchange Web Services managed API (not served): the members the program calls.
// A real client of a small protocol of its own: every call is an HTTPS POST of JSON to service.Url
// with the credentials (Basic), answered in JSON by the stand-in server stubs/ews_server.py. A refused
// login, an error answer or a server that can't be reached throws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        Exchange2007_SP1,
        Exchange2010,
        Exchange2010_SP1,
        Exchange2010_SP2,
        Exchange2013,
        Exchange2013_SP1
    }

    public enum WellKnownFolderName
    {
        MsgFolderRoot,
        Inbox
    }

    public enum PhysicalAddressKey
    {
        Home,
        Business,
        Other
    }

    public enum EmailAddressKey
    {
        EmailAddress1,
        EmailAddress2,
        EmailAddress3
    }

    public enum PhoneNumberKey
    {
        AssistantPhone,
        BusinessFax,
        BusinessPhone,
        BusinessPhone2,
        Callback,
        CarPhone,
        CompanyMainPhone,
        HomeFax,
        HomePhone,
        HomePhone2,
        Isdn,
        MobilePhone,
        OtherTelephone,
        Pager,
        PrimaryPhone,
        RadioPhone,
        Telex,
        TtyTddPhone
    }

    public enum FileAsMapping
    {
        SurnameCommaGivenName
    }

    public class WebCredentials
    {
        internal readonly string User;
        internal readonly string Password;

        public WebCredentials(string username, string password)
        {
            User = username;
            Password = password;
        }
    }

    public class FolderView
    {
        internal readonly int PageSize;

        public FolderView(int pageSize)
        {
            PageSize = pageSize;
        }
    }

    /// <summary>A folder's id as the server gives it, or a well-known folder's name.</summary>
    public class FolderId
    {
        internal readonly string UniqueId;

        internal FolderId(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        internal FolderId(WellKnownFolderName name) : this(name.ToString().ToLowerInvariant())
        {
        }
    }

    public class ExchangeService
    {
        private readonly ExchangeVersion version;

        public ExchangeService() : this(ExchangeVersion.Exchange2013_SP1)
        {
        }

        public ExchangeService(ExchangeVersion requestedServerVersion)
        {
            version = requestedServerVersion;
        }

        public WebCredentials Credentials { get; set; }

        public Uri Url { get; set; }

        public bool UseDefaultCredentials { get; set; }

        public FindFoldersResults FindFolders(WellKnownFolderName parentFolderName, FolderView view)
        {
            return FindFolders(new FolderId(parentFolderName), view);
        }

        public FindFoldersResults FindFolders(FolderId parentFolderId, FolderView view)
        {
            Dictionary<string, object> answer = Call("FindFolders", new Dictionary<string, object> { { "parentId", parentFolderId.UniqueId }, { "pageSize", view.PageSize } });
            return new FindFoldersResults(((ArrayList)answer["folders"]).Cast<Dictionary<string, object>>().Select(f => new Folder(this, f)).ToList());
        }

        /// <summary>Sends one request and returns the server's JSON answer.</summary>
        internal Dictionary<string, object> Call(string action, Dictionary<string, object> request)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            request["action"] = action;
            request["version"] = version.ToString();
            byte[] body = Encoding.UTF8.GetBytes(json.Serialize(request));
            // If Url is unset, WebRequest.Create throws ArgumentNullException here. The managed
            // API instead throws a ServiceLocalException saying the Url must be set.
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(Url);
            http.Method = "POST";
            http.ContentType = "application/json; charset=utf-8";
            // With UseDefaultCredentials set, this stub sends no Authorization header at all. The
            // managed API instead authenticates as the signed-in Windows user.
            if (Credentials != null && !UseDefaultCredentials)
            {
                http.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Credentials.User + ":" + Credentials.Password));
            }
            using (Stream s = http.GetRequestStream())
            {
                s.Write(body, 0, body.Length);
            }
            using (WebResponse response = http.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return json.Deserialize<Dictionary<string, object>>(reader.ReadToEnd());
            }
        }
    }

    public class FindFoldersResults : IEnumerable<Folder>
    {
        private readonly List<Folder> folders;

        internal FindFoldersResults(List<Folder> folders)
        {
            this.folders = folders;
        }

        public IEnumerator<Folder> GetEnumerator()
        {
            return folders.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Folder
    {
        private readonly ExchangeService service;

        public Folder(ExchangeService service)
        {
            this.service = service;
        }

        internal Folder(ExchangeService service, Dictionary<string, object> answer) : this(service)
        {
            Id = new FolderId((string)answer["id"]);
            DisplayName = (string)answer["displayName"];
            FolderClass = (string)answer["folderClass"];
        }

        public FolderId Id { get; private set; }

        public string DisplayName { get; set; }

        public string FolderClass { get; set; }

        public static Folder Bind(ExchangeService service, WellKnownFolderName name)
        {
            return new Folder(service, service.Call("GetFolder", new Dictionary<string, object> { { "folderId", new FolderId(name).UniqueId } }));
        }

        /// <summary>Creates the folder under the parent; the server's id becomes this folder's.</summary>
        public void Save(FolderId parentFolderId)
        {
            Dictionary<string, object> answer = service.Call("CreateFolder", new Dictionary<string, object>
            {
                { "parentId", parentFolderId.UniqueId }, { "displayName", DisplayName }, { "folderClass", FolderClass }
            });
            Id = new FolderId((string)answer["id"]);
        }
    }

    public class PhysicalAddressEntry
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string CountryOrRegion { get; set; }
    }

    public class EmailAddress
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class Contact
    {
        private readonly ExchangeService service;

        public Contact(ExchangeService service)
        {
            this.service = service;
        }

        public string DisplayName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string Initials { get; set; }
        public string NickName { get; set; }
        public FileAsMapping FileAsMapping { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string Manager { get; set; }
        public string OfficeLocation { get; set; }
        public string Profession { get; set; }
        public string JobTitle { get; set; }
        public string AssistantName { get; set; }
        public string BusinessHomePage { get; set; }
        public string SpouseName { get; set; }
        public string Body { get; set; }
        public Dictionary<PhysicalAddressKey, PhysicalAddressEntry> PhysicalAddresses { get; } = new Dictionary<PhysicalAddressKey, PhysicalAddressEntry>();
        public Dictionary<EmailAddressKey, EmailAddress> EmailAddresses { get; } = new Dictionary<EmailAddressKey, EmailAddress>();
        public Dictionary<PhoneNumberKey, string> PhoneNumbers { get; } = new Dictionary<PhoneNumberKey, string>();

        /// <summary>Creates the contact, with every field set on it, in the folder.</summary>
        public void Save(FolderId parentFolderId)
        {
            // This stub sends every string property and FileAsMapping, with unset ones as null.
            // The managed API sends only the properties that were set.
            Dictionary<string, object> item = GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(FileAsMapping))
                .ToDictionary(p => p.Name, p => (object)p.GetValue(this)?.ToString());
            item["PhysicalAddresses"] = PhysicalAddresses.ToDictionary(a => a.Key.ToString(), a => (object)a.Value);
            item["EmailAddresses"] = EmailAddresses.ToDictionary(e => e.Key.ToString(), e => (object)e.Value);
            item["PhoneNumbers"] = PhoneNumbers.ToDictionary(p => p.Key.ToString(), p => (object)p.Value);
            service.Call("CreateItem", new Dictionary<string, object> { { "parentId", parentFolderId.UniqueId }, { "item", item } });
        }
    }
}
