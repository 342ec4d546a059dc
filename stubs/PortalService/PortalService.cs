// Stand-in for the portal web service: it serves the five operations that ImportPortalActions
// calls over WSHttpBinding with security mode none, on an in-memory store that lives as long as
// the process. It is not the portal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using ImportPortalActions.SELVANOWebService;

namespace PortalService
{
    [ServiceContract(Namespace = "http://www.selvano.com/ns/")]
    public interface IPortalService
    {
        [OperationContract(Action = "http://www.selvano.com/ns/IService/Authenticate", ReplyAction = "http://www.selvano.com/ns/IService/AuthenticateResponse")]
        string Authenticate(string logOnName, string password);

        [OperationContract(Action = "http://www.selvano.com/ns/IService/QueryObjects", ReplyAction = "http://www.selvano.com/ns/IService/QueryObjectsResponse")]
        ResultSet QueryObjects(string sessionId, string query, string criteria, string sortBy, string attributes, string options);

        [OperationContract(Action = "http://www.selvano.com/ns/IService/CreateObject", ReplyAction = "http://www.selvano.com/ns/IService/CreateObjectResponse")]
        string CreateObject(string sessionId, string namespaceId, string objectTypeName, string name, string parentIds, string[][] attributes, string options);

        [OperationContract(Action = "http://www.selvano.com/ns/IService/SetAttributes", ReplyAction = "http://www.selvano.com/ns/IService/SetAttributesResponse")]
        void SetAttributes(string sessionId, string objectIds, string[][] attributes, string options);

        [OperationContract(Action = "http://www.selvano.com/ns/IService/SetBinaryData", ReplyAction = "http://www.selvano.com/ns/IService/SetBinaryDataResponse")]
        void SetBinaryData(string sessionId, string objectIds, string attribute, BinaryData value, string options);
    }

    public class StoredObject
    {
        public string Id;
        public string TypeName;
        public string Name;
        public string ParentId;
        public Dictionary<string, string> Attributes = new Dictionary<string, string>();
        public Dictionary<string, BinaryData> BinaryData = new Dictionary<string, BinaryData>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PortalService : IPortalService
    {
        public readonly Dictionary<string, StoredObject> Objects = new Dictionary<string, StoredObject>();
        private int lastId;

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8731/Service.svc";
            Host(new PortalService(), address);
            Console.WriteLine("Portal web service stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Host(PortalService service, string address)
        {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IPortalService), new WSHttpBinding(SecurityMode.None), address);
            host.Open();
            return host;
        }

        public string Authenticate(string logOnName, string password)
        {
            string sessionId = Guid.NewGuid().ToString();
            Console.WriteLine("Authenticate " + logOnName + ": session " + sessionId);
            return sessionId;
        }

        public ResultSet QueryObjects(string sessionId, string query, string criteria, string sortBy, string attributes, string options)
        {
            if (query != "[PO].actions")
            {
                throw new FaultException("Unknown query " + query);
            }
            Match typeName = Regex.Match(criteria ?? "", "^typename=\"(.*)\"$");
            string[] requested = (attributes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<GenericElement> results = new List<GenericElement>();
            foreach (StoredObject action in Objects.Values.Where(o => o.ParentId == "" && (!typeName.Success || o.TypeName == typeName.Groups[1].Value)))
            {
                results.Add(new ResultObject
                {
                    Id = action.Id,
                    ChildElements = requested.Select(a => (GenericElement)new ValueElement { Name = a, Value = ValueOf(action, a) }).ToArray()
                });
            }
            Console.WriteLine("QueryObjects " + sessionId + ": " + query + " " + criteria + " (" + attributes + "): " + results.Count + " results");
            return new ResultSet { ChildElements = results.ToArray(), TotalResultsReturned = results.Count };
        }

        public string CreateObject(string sessionId, string namespaceId, string objectTypeName, string name, string parentIds, string[][] attributes, string options)
        {
            if (string.IsNullOrEmpty(objectTypeName))
            {
                throw new FaultException("No object type given for " + name);
            }
            string parentId = parentIds ?? "";
            if (parentId != "" && !Objects.ContainsKey(parentId))
            {
                throw new FaultException("Parent object " + parentId + " not found");
            }
            StoredObject stored = new StoredObject { Id = namespaceId + "." + ++lastId, TypeName = objectTypeName, Name = name, ParentId = parentId };
            Objects.Add(stored.Id, stored);
            Set(stored, attributes);
            Console.WriteLine("CreateObject " + sessionId + ": " + stored.Id + " type " + objectTypeName + " name " + name + " parent " + parentId + Pairs(attributes));
            return stored.Id;
        }

        public void SetAttributes(string sessionId, string objectIds, string[][] attributes, string options)
        {
            Set(Find(objectIds), attributes);
            Console.WriteLine("SetAttributes " + sessionId + ": " + objectIds + Pairs(attributes));
        }

        public void SetBinaryData(string sessionId, string objectIds, string attribute, BinaryData value, string options)
        {
            Find(objectIds).BinaryData[attribute] = value;
            Console.WriteLine("SetBinaryData " + sessionId + ": " + objectIds + " " + attribute + " file " + value.FileName + " type " + value.MimeType + ", " + value.Content.Length + " bytes");
        }

        private StoredObject Find(string objectId)
        {
            StoredObject stored;
            if (!Objects.TryGetValue(objectId ?? "", out stored))
            {
                throw new FaultException("Object " + objectId + " not found");
            }
            return stored;
        }

        private static void Set(StoredObject stored, string[][] attributes)
        {
            foreach (string[] pair in attributes ?? new string[0][])
            {
                stored.Attributes[pair[0]] = pair[1];
            }
        }

        private static string ValueOf(StoredObject stored, string attribute)
        {
            string value;
            return attribute == "name" ? stored.Name : stored.Attributes.TryGetValue(attribute, out value) ? value : "";
        }

        private static string Pairs(string[][] attributes)
        {
            return attributes == null ? "" : " " + string.Join(", ", attributes.Select(pair => pair[0] + "=" + pair[1]));
        }
    }
}
