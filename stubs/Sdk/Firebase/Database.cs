// Stand-in for Firebase Realtime Database (Firebase.Database). It does the work locally: one JSON tree kept in
// database.json in the folder FIREBASE_DIR names (default ~/.cricket_firebase). A write replaces the node at its path,
// a read returns the node at its path (the same JSON value, in compact form); a path never written reads as empty.
// Nothing is sent to the URL the game sets. The tasks it returns are already completed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace Firebase.Database
{
    public sealed class FirebaseDatabase
    {
        static readonly object gate = new object();
        public static FirebaseDatabase DefaultInstance { get; } = new FirebaseDatabase();
        public DatabaseReference GetReference(string path) { return new DatabaseReference(Split(path)); }

        internal static string[] Split(string path) { return (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries); }
        static string FilePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("FIREBASE_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cricket_firebase");
                return Path.Combine(dir, "database.json");
            }
        }
        static JsonObject Load() { return File.Exists(FilePath) ? JsonNode.Parse(File.ReadAllText(FilePath)) as JsonObject ?? new JsonObject() : new JsonObject(); }

        /// <summary>
        /// Each write reads the whole file, changes one node and writes the whole file back, all
        /// under the lock, so concurrent writes don't lose each other's changes.
        /// </summary>
        internal static void Write(string[] path, string json)
        {
            JsonNode value = json == null ? null : JsonNode.Parse(json);
            lock (gate)
            {
                var root = Load();
                JsonObject node = root;
                foreach (var key in path.Take(path.Length - 1))
                {
                    if (!(node[key] is JsonObject next)) node[key] = next = new JsonObject();
                    node = next;
                }
                // A written empty object is kept here and then reads as existing, whereas Firebase
                // keeps no empty nodes and reads such a path as absent.
                if (path.Length == 0) root = value as JsonObject ?? new JsonObject();
                else if (value == null) node.Remove(path[path.Length - 1]);
                else node[path[path.Length - 1]] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, root.ToJsonString());
            }
        }
        internal static JsonNode Read(string[] path)
        {
            lock (gate)
            {
                JsonNode node = Load();
                foreach (var key in path) node = (node as JsonObject)?[key];
                return node?.DeepClone();
            }
        }
    }

    public sealed class DatabaseReference
    {
        readonly string[] path;
        internal DatabaseReference(string[] path) { this.path = path; }
        public DatabaseReference Child(string pathString) { return new DatabaseReference(path.Concat(FirebaseDatabase.Split(pathString)).ToArray()); }

        public Task SetRawJsonValueAsync(string json)
        {
            try { FirebaseDatabase.Write(path, json); return Task.CompletedTask; }
            catch (Exception e) when (e is JsonException || e is IOException) { return Task.FromException(e); }
        }
        public Task<DataSnapshot> GetValueAsync()
        {
            try { return Task.FromResult(new DataSnapshot(FirebaseDatabase.Read(path))); }
            catch (Exception e) when (e is JsonException || e is IOException) { return Task.FromException<DataSnapshot>(e); }
        }
    }

    public sealed class DataSnapshot
    {
        readonly JsonNode node;
        internal DataSnapshot(JsonNode node) { this.node = node; }
        public bool Exists { get { return node != null; } }
        // Objects come as Dictionary<string, object>, arrays as List<object>, numbers as long or double.
        public object Value { get { return Convert(node); } }

        static object Convert(JsonNode n)
        {
            switch (n)
            {
                case null: return null;
                case JsonObject o: return o.ToDictionary(p => p.Key, p => Convert(p.Value));
                case JsonArray a: return a.Select(Convert).ToList();
            }
            var e = n.GetValue<JsonElement>();
            switch (e.ValueKind)
            {
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out long l) ? (object)l : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }
}
