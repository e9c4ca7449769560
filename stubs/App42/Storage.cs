// Working replacement of the App42 cloud storage SDK: named databases and collections of JSON
// documents, kept in app42.json in the data folder. The callback runs before a call returns; a find or
// update with no match reaches OnException with an App42NotFoundException whose message is the
// service's JSON fault (httpErrorCode 404, message "Not Found"), bad JSON with an "Error" text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using com.shephertz.app42.paas.sdk.csharp.storage;

namespace com.shephertz.app42.paas.sdk.csharp
{
    public interface App42CallBack
    {
        void OnSuccess(object response);
        void OnException(Exception ex);
    }

    public class App42Exception : Exception
    {
        public App42Exception(string message) : base(message) { }
    }

    public class App42NotFoundException : App42Exception
    {
        public App42NotFoundException(string message) : base(message) { }
    }

    public class ServiceAPI
    {
        /// <summary>
        /// The API and secret keys are ignored, so any pair is accepted, unlike the App42 service,
        /// which rejects calls made with keys it does not know.
        /// </summary>
        public ServiceAPI(string apiKey, string secretKey) { }

        public StorageService BuildStorageService() { return new StorageService(); }
    }

    // Namespaces that the game's scripts name in using lines only.
    namespace game { internal static class NamespaceAnchor { } }
    namespace user { internal static class NamespaceAnchor { } }
}

namespace com.shephertz.app42.gaming { internal static class NamespaceAnchor { } }
namespace com.shephertz.app42.gaming.multiplayer.client { internal static class NamespaceAnchor { } }
namespace com.shephertz.app42.gaming.multiplayer.client.command { internal static class NamespaceAnchor { } }
namespace com.shephertz.app42.gaming.multiplayer.client.events { internal static class NamespaceAnchor { } }
namespace com.shephertz.app42.gaming.multiplayer.client.listener { internal static class NamespaceAnchor { } }
namespace com.shephertz.app42.gaming.multiplayer.client.message { internal static class NamespaceAnchor { } }

namespace com.shephertz.app42.paas.sdk.csharp.storage
{
    public class Storage
    {
        readonly List<JSONDocument> documents;

        internal Storage(string dbName, string collectionName, IEnumerable<string> docs)
        {
            DbName = dbName;
            CollectionName = collectionName;
            documents = docs.Select(d => new JSONDocument(d)).ToList();
        }

        public string DbName { get; }
        public string CollectionName { get; }

        public IList<JSONDocument> GetJsonDocList() { return documents; }

        public override string ToString()
        {
            return "{\"app42\":{\"response\":{\"success\":true,\"storage\":{\"dbName\":\"" + DbName + "\",\"collectionName\":\"" + CollectionName
                + "\",\"jsonDoc\":[" + string.Join(",", documents.Select(d => d.GetJsonDoc())) + "]}}}}";
        }

        public class JSONDocument
        {
            readonly string json;

            internal JSONDocument(string json) { this.json = json; }

            public string GetJsonDoc() { return json; }
        }
    }

    public class StorageService
    {
        static readonly object gate = new object();

        static string FilePath { get { return Path.Combine(UnityEngine.Application.persistentDataPath, "app42.json"); } }

        static Dictionary<string, List<string>> Load()
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, List<string>>>(File.ReadAllText(FilePath)) : new Dictionary<string, List<string>>();
        }

        static void Run(App42CallBack callBack, Func<Dictionary<string, List<string>>, Storage> action)
        {
            Storage result;
            try
            {
                lock (gate)
                {
                    var store = Load();
                    result = action(store);
                    File.WriteAllText(FilePath, JsonSerializer.Serialize(store));
                }
            }
            catch (Exception e)
            {
                callBack.OnException(e as App42Exception ?? new App42Exception("Error: " + e.Message));
                return;
            }
            callBack.OnSuccess(result);
        }

        static List<string> Collection(Dictionary<string, List<string>> store, string dbName, string collectionName)
        {
            var key = dbName + "/" + collectionName;
            if (!store.TryGetValue(key, out var docs))
                store[key] = docs = new List<string>();
            return docs;
        }

        static bool Matches(string doc, string key, object value)
        {
            var node = JsonNode.Parse(doc)?[key];
            return node != null && node.ToString() == Convert.ToString(value);
        }

        static string Checked(string json)
        {
            if (!(JsonNode.Parse(json) is JsonObject))
                throw new App42Exception("Error: the document is not a JSON object");
            return json;
        }

        static App42Exception NotFound(string dbName, string collectionName)
        {
            return new App42NotFoundException("{\"app42Fault\":{\"httpErrorCode\":404,\"appErrorCode\":2601,\"message\":\"Not Found\",\"details\":\"No document in "
                + dbName + "/" + collectionName + " matches\"}}");
        }

        public void InsertJSONDocument(string dbName, string collectionName, string json, App42CallBack callBack)
        {
            Run(callBack, store =>
            {
                Collection(store, dbName, collectionName).Add(Checked(json));
                return new Storage(dbName, collectionName, new[] { json });
            });
        }

        public void FindDocumentByKeyValue(string dbName, string collectionName, string key, object value, App42CallBack callBack)
        {
            Run(callBack, store =>
            {
                var found = Collection(store, dbName, collectionName).Where(d => Matches(d, key, value)).ToList();
                if (found.Count == 0)
                    throw NotFound(dbName, collectionName);
                return new Storage(dbName, collectionName, found);
            });
        }

        public void UpdateDocumentByKeyValue(string dbName, string collectionName, string key, object value, string newJsonDoc, App42CallBack callBack)
        {
            Run(callBack, store =>
            {
                Checked(newJsonDoc);
                var docs = Collection(store, dbName, collectionName);
                var index = docs.FindIndex(d => Matches(d, key, value));
                if (index < 0)
                    throw NotFound(dbName, collectionName);
                docs[index] = newJsonDoc;
                return new Storage(dbName, collectionName, new[] { newJsonDoc });
            });
        }
    }
}
