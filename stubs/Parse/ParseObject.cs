// Working replacement of the Parse SDK's objects and queries, kept in parse.json in the data folder.
// SaveAsync inserts or updates; FirstAsync faults with ParseException ObjectNotFound when nothing matches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Parse
{
    public class ParseObject
    {
        static readonly object gate = new object();
        readonly Dictionary<string, object> fields;

        public ParseObject(string className) : this(className, null, new Dictionary<string, object>()) { }

        ParseObject(string className, string objectId, Dictionary<string, object> fields)
        {
            ClassName = className;
            ObjectId = objectId;
            this.fields = fields;
        }

        public string ClassName { get; }
        public string ObjectId { get; private set; }

        public object this[string key]
        {
            get { return fields[key]; }
            set { fields[key] = value; }
        }

        /// <summary>Converts stored numbers to T; a key the object lacks gives default(T).</summary>
        public T Get<T>(string key)
        {
            // Unlike the Parse SDK, whose Get throws KeyNotFoundException for a missing key, this
            // stub returns default(T) for a missing key or a stored null.
            if (!fields.TryGetValue(key, out var value) || value == null)
                return default(T);
            return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T));
        }

        public Task SaveAsync()
        {
            return Task.Run(() =>
            {
                lock (gate)
                {
                    var store = Load();
                    if (!store.TryGetValue(ClassName, out var objects))
                        store[ClassName] = objects = new Dictionary<string, Dictionary<string, object>>();
                    if (ObjectId == null)
                        ObjectId = Guid.NewGuid().ToString("N").Substring(0, 10);
                    objects[ObjectId] = new Dictionary<string, object>(fields);
                    File.WriteAllText(FilePath, JsonSerializer.Serialize(store));
                }
            });
        }

        public static ParseQuery<ParseObject> GetQuery(string className) { return new ParseQuery<ParseObject>(className, new Dictionary<string, object>()); }

        internal static Task<ParseObject> First(string className, Dictionary<string, object> conditions)
        {
            return Task.Run(() =>
            {
                lock (gate)
                {
                    var store = Load();
                    // Values are compared by their string form, so WhereEqualTo("score", "5")
                    // matches a stored 5, unlike Parse, which matches only values of the same
                    // type.
                    var match = store.TryGetValue(className, out var objects)
                        ? objects.FirstOrDefault(o => conditions.All(c => o.Value.TryGetValue(c.Key, out var v) && Equals(Convert.ToString(v), Convert.ToString(c.Value))))
                        : default(KeyValuePair<string, Dictionary<string, object>>);
                    if (match.Key == null)
                        throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "No results matched the query.");
                    return new ParseObject(className, match.Key, match.Value);
                }
            });
        }

        static string FilePath { get { return Path.Combine(UnityEngine.Application.persistentDataPath, "parse.json"); } }

        static Dictionary<string, Dictionary<string, Dictionary<string, object>>> Load()
        {
            var store = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>();
            if (!File.Exists(FilePath))
                return store;
            var saved = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, Dictionary<string, JsonElement>>>>(File.ReadAllText(FilePath));
            foreach (var cls in saved)
                store[cls.Key] = cls.Value.ToDictionary(o => o.Key, o => o.Value.ToDictionary(f => f.Key, f => Value(f.Value)));
            return store;
        }

        static object Value(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.String: return element.GetString();
                case JsonValueKind.Number: return element.TryGetInt64(out var l) ? (object)l : element.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                // Arrays and nested objects read back from the file become null in this stub,
                // unlike Parse, which keeps list and dictionary fields.
                default: return null;
            }
        }
    }

    public class ParseException : Exception
    {
        public enum ErrorCode { ObjectNotFound = 101 }

        public ParseException(ErrorCode code, string message) : base(message) { Code = code; }

        public ErrorCode Code { get; }
    }

    public class ParseQuery<T> where T : ParseObject
    {
        readonly string className;
        readonly Dictionary<string, object> conditions;

        internal ParseQuery(string className, Dictionary<string, object> conditions)
        {
            this.className = className;
            this.conditions = conditions;
        }

        public ParseQuery<T> WhereEqualTo(string key, object value)
        {
            return new ParseQuery<T>(className, new Dictionary<string, object>(conditions) { [key] = value });
        }

        public Task<T> FirstAsync() { return ParseObject.First(className, conditions).ContinueWith(t => (T)t.Result); }
    }
}
