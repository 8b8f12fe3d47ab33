// SelectServer, part of the stand-in for the Select REST API server: the in-memory store (data.json, users, tokens, entity sets).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text.Json;
    using System.Text.Json.Nodes;

    /// <summary>
    /// The stand-in's memory: the data of data.json, the signed-in sessions, one entity set per
    /// set name, the async jobs and the control rules. Everything the server answers is computed
    /// from this and the request.
    /// </summary>
    /// <remarks>
    /// data.json has three parts: "users" (who may sign in: UserId, UserName, Password, ...),
    /// "entitySets" (rows that seed a set, by set name "Context/Set": either an array of rows or
    /// {"key": "...", "intKey": false, "rows": [...]}) and "tables" (plain named tables that the
    /// part files read, e.g. instruments).
    /// </remarks>
    public sealed class Store
    {
        private readonly ConcurrentDictionary<string, EntitySet> _sets = new ConcurrentDictionary<string, EntitySet>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, Session> _sessions = new ConcurrentDictionary<string, Session>(StringComparer.Ordinal);
        private readonly ConcurrentDictionary<string, AsyncJobState> _jobs = new ConcurrentDictionary<string, AsyncJobState>(StringComparer.OrdinalIgnoreCase);

        public Store(JsonObject data)
        {
            Data = data ?? new JsonObject();
            Control = new ControlState();
            TokenLifetime = TimeSpan.FromHours(24);
            AsyncPollsBeforeDone = 1;
        }

        public static Store Load(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The stand-in's data file was not found: " + path, path);
            }
            var node = JsonNode.Parse(File.ReadAllText(path), null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            var data = node as JsonObject;
            if (data == null)
            {
                throw new InvalidDataException("The stand-in's data file must hold a JSON object: " + path);
            }
            return new Store(data);
        }

        /// <summary>The whole of data.json (read it through Table / Users / Set where possible).</summary>
        public JsonObject Data { get; private set; }

        /// <summary>Rules set by the test-only control requests.</summary>
        public ControlState Control { get; private set; }

        /// <summary>How long a session token lives.</summary>
        public TimeSpan TokenLifetime { get; set; }

        /// <summary>How many monitor polls answer 202 (running) before an async job gives its result.</summary>
        public int AsyncPollsBeforeDone { get; set; }

        #region data.json

        /// <summary>A copy of the table named <paramref name="name"/> under "tables" (empty if none).</summary>
        public JsonArray Table(string name)
        {
            var tables = Data["tables"] as JsonObject;
            var table = tables == null ? null : tables[name] as JsonArray;
            return table == null ? new JsonArray() : (JsonArray)table.DeepClone();
        }

        /// <summary>A copy of one object under "tables" (e.g. a map of names), or null.</summary>
        public JsonNode TableNode(string name)
        {
            var tables = Data["tables"] as JsonObject;
            var node = tables == null ? null : tables[name];
            return node == null ? null : node.DeepClone();
        }

        /// <summary>Copies of the users of data.json.</summary>
        public List<JsonObject> Users()
        {
            var users = Data["users"] as JsonArray;
            return users == null
                ? new List<JsonObject>()
                : users.OfType<JsonObject>().Select(u => (JsonObject)u.DeepClone()).ToList();
        }

        #endregion

        #region sign-in

        /// <summary>The user with this user name and password, or null.</summary>
        public JsonObject FindUser(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || password == null)
            {
                return null;
            }
            return Users().FirstOrDefault(u =>
                string.Equals(OData.AsString(u["UserName"]), userName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(OData.AsString(u["Password"]), password, StringComparison.Ordinal));
        }

        /// <summary>Gives the user a fresh session token.</summary>
        public string IssueToken(JsonObject user)
        {
            var bytes = RandomNumberGenerator.GetBytes(48);
            var token = "_" + Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            _sessions[token] = new Session(token, (JsonObject)user.DeepClone(), DateTimeOffset.UtcNow + TokenLifetime);
            return token;
        }

        /// <summary>The live session of this token, or null (unknown or expired).</summary>
        public Session FindSession(string token)
        {
            Session session;
            if (string.IsNullOrEmpty(token) || !_sessions.TryGetValue(token, out session))
            {
                return null;
            }
            if (session.Expires <= DateTimeOffset.UtcNow)
            {
                _sessions.TryRemove(token, out session);
                return null;
            }
            return session;
        }

        /// <summary>Ends a session (tests can use it to make a token stale).</summary>
        public bool RevokeToken(string token)
        {
            Session session;
            return token != null && _sessions.TryRemove(token, out session);
        }

        /// <summary>
        /// Checks an Authorization header of the form "Token &lt;token&gt;" and gives a copy of the
        /// signed-in user; throws the OData 401 otherwise.
        /// </summary>
        public JsonObject Authenticate(string authorizationHeader)
        {
            if (string.IsNullOrWhiteSpace(authorizationHeader))
            {
                throw new ODataException(401, "Unauthorized", "Authorization has been denied for this request: no session token was given (header 'Authorization: Token <token>').");
            }
            var parts = authorizationHeader.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2 || !string.Equals(parts[0], "Token", StringComparison.OrdinalIgnoreCase))
            {
                throw new ODataException(401, "Unauthorized", "Authorization has been denied for this request: the Authorization header must be 'Token <token>'.");
            }
            var session = FindSession(parts[1].Trim());
            if (session == null)
            {
                throw new ODataException(401, "Unauthorized", "Authorization has been denied for this request: the session token is not valid or has expired.");
            }
            return (JsonObject)session.User.DeepClone();
        }

        #endregion

        #region entity sets

        /// <summary>
        /// The entity set named <paramref name="name"/> (by convention "Context/Set", e.g.
        /// "Extractions/InstrumentLists"), made on first use and seeded from data.json
        /// "entitySets". The key property and kind given on first use stay.
        /// </summary>
        public EntitySet Set(string name, string keyProperty = null, bool intKey = false)
        {
            return _sets.GetOrAdd(name, n => CreateSet(n, keyProperty, intKey));
        }

        /// <summary>True if the set exists already.</summary>
        public bool HasSet(string name)
        {
            return _sets.ContainsKey(name);
        }

        private EntitySet CreateSet(string name, string keyProperty, bool intKey)
        {
            var sets = Data["entitySets"] as JsonObject;
            var seed = sets == null ? null : sets[name];
            IEnumerable<JsonObject> rows = Enumerable.Empty<JsonObject>();

            var seedObject = seed as JsonObject;
            if (seedObject != null)
            {
                keyProperty = keyProperty ?? OData.AsString(seedObject["key"]);
                var intKeyNode = seedObject["intKey"] as JsonValue;
                bool seededIntKey;
                if (!intKey && intKeyNode != null && intKeyNode.TryGetValue(out seededIntKey))
                {
                    intKey = seededIntKey;
                }
                var seededRows = seedObject["rows"] as JsonArray;
                if (seededRows != null)
                {
                    rows = seededRows.OfType<JsonObject>();
                }
            }
            else if (seed is JsonArray)
            {
                rows = ((JsonArray)seed).OfType<JsonObject>();
            }

            var set = new EntitySet(name, keyProperty ?? "Id", intKey);
            foreach (var row in rows)
            {
                set.Create(row);
            }
            return set;
        }

        #endregion

        #region async jobs

        internal AsyncJobState AddJob(AsyncJobState job)
        {
            _jobs[job.JobId] = job;
            return job;
        }

        internal AsyncJobState FindJob(string jobId)
        {
            AsyncJobState job;
            return jobId != null && _jobs.TryGetValue(jobId, out job) ? job : null;
        }

        #endregion

        /// <summary>A new DSS-style id, e.g. 0x06ed7f7b2b3a2f36.</summary>
        public static string NewId()
        {
            var bytes = RandomNumberGenerator.GetBytes(8);
            return "0x" + Convert.ToHexString(bytes).ToLowerInvariant();
        }
    }

    /// <summary>A signed-in session.</summary>
    public sealed class Session
    {
        public Session(string token, JsonObject user, DateTimeOffset expires)
        {
            Token = token;
            User = user;
            Expires = expires;
        }

        public string Token { get; private set; }

        public JsonObject User { get; private set; }

        public DateTimeOffset Expires { get; private set; }
    }

    /// <summary>
    /// One entity set: JSON objects keyed by one property, in insertion order. All methods hand out
    /// and take copies, so a caller never shares a node with the store.
    /// </summary>
    public sealed class EntitySet
    {
        private readonly List<JsonObject> _rows = new List<JsonObject>();
        private readonly object _lock = new object();
        private long _lastIntKey;

        public EntitySet(string name, string keyProperty, bool intKey)
        {
            Name = name;
            KeyProperty = keyProperty;
            IntKey = intKey;
        }

        /// <summary>E.g. "Extractions/InstrumentLists".</summary>
        public string Name { get; private set; }

        /// <summary>The last part of the name, e.g. "InstrumentLists".</summary>
        public string ShortName
        {
            get
            {
                var i = Name.LastIndexOf('/');
                return i < 0 ? Name : Name.Substring(i + 1);
            }
        }

        public string KeyProperty { get; private set; }

        public bool IntKey { get; private set; }

        public int Count
        {
            get { lock (_lock) { return _rows.Count; } }
        }

        /// <summary>The key of an entity as text ("0x12", "42"), or null.</summary>
        public string KeyOf(JsonObject entity)
        {
            return entity == null ? null : OData.AsString(entity[KeyProperty]);
        }

        /// <summary>
        /// Adds a copy of the entity and returns a copy of what was stored. A missing, empty or
        /// already used key is replaced by a generated one ("0x…" for text keys, the next number
        /// for number keys). OData annotations other than @odata.type are dropped.
        /// </summary>
        public JsonObject Create(JsonObject entity)
        {
            var row = OData.StripAnnotations(entity);
            lock (_lock)
            {
                var key = KeyOf(row);
                if (string.IsNullOrEmpty(key) || (IntKey && key == "0") || FindIndex(key) >= 0)
                {
                    key = NewKey();
                }
                SetKey(row, key);
                long number;
                if (IntKey && long.TryParse(key, out number) && number > _lastIntKey)
                {
                    _lastIntKey = number;
                }
                _rows.Add(row);
                return (JsonObject)row.DeepClone();
            }
        }

        /// <summary>A copy of the entity with this key, or null.</summary>
        public JsonObject Get(string key)
        {
            lock (_lock)
            {
                var i = FindIndex(key);
                return i < 0 ? null : (JsonObject)_rows[i].DeepClone();
            }
        }

        /// <summary>A copy of the entity with this key; the OData 404 if there is none.</summary>
        public JsonObject GetOrThrow(string key)
        {
            var row = Get(key);
            if (row == null)
            {
                throw NotFound(key);
            }
            return row;
        }

        public bool Contains(string key)
        {
            lock (_lock)
            {
                return FindIndex(key) >= 0;
            }
        }

        /// <summary>Copies of all entities, in insertion order.</summary>
        public List<JsonObject> All()
        {
            lock (_lock)
            {
                return _rows.Select(r => (JsonObject)r.DeepClone()).ToList();
            }
        }

        /// <summary>Copies of the entities that match.</summary>
        public List<JsonObject> Where(Func<JsonObject, bool> predicate)
        {
            lock (_lock)
            {
                return _rows.Where(predicate).Select(r => (JsonObject)r.DeepClone()).ToList();
            }
        }

        /// <summary>A copy of the first entity whose property equals the value (text compare, case-insensitive), or null.</summary>
        public JsonObject FindBy(string property, string value)
        {
            lock (_lock)
            {
                var row = _rows.FirstOrDefault(r => string.Equals(OData.AsString(r[property]), value, StringComparison.OrdinalIgnoreCase));
                return row == null ? null : (JsonObject)row.DeepClone();
            }
        }

        /// <summary>PUT: replaces the entity, keeping its key. Null if there is none.</summary>
        public JsonObject Replace(string key, JsonObject entity)
        {
            var row = OData.StripAnnotations(entity);
            lock (_lock)
            {
                var i = FindIndex(key);
                if (i < 0)
                {
                    return null;
                }
                SetKey(row, KeyOf(_rows[i]));
                if (row["@odata.type"] == null && _rows[i]["@odata.type"] != null)
                {
                    row["@odata.type"] = _rows[i]["@odata.type"].DeepClone();
                }
                _rows[i] = row;
                return (JsonObject)row.DeepClone();
            }
        }

        /// <summary>PATCH: sets the given properties, keeping the key. Null if there is none.</summary>
        public JsonObject Patch(string key, JsonObject changes)
        {
            var delta = OData.StripAnnotations(changes);
            delta.Remove("@odata.type");
            return Update(key, row =>
            {
                foreach (var property in delta.ToList())
                {
                    if (property.Key == KeyProperty)
                    {
                        continue;
                    }
                    row[property.Key] = property.Value == null ? null : property.Value.DeepClone();
                }
            });
        }

        /// <summary>Changes the stored entity in place; returns a copy, or null if there is none.</summary>
        public JsonObject Update(string key, Action<JsonObject> change)
        {
            lock (_lock)
            {
                var i = FindIndex(key);
                if (i < 0)
                {
                    return null;
                }
                change(_rows[i]);
                return (JsonObject)_rows[i].DeepClone();
            }
        }

        public bool Delete(string key)
        {
            lock (_lock)
            {
                var i = FindIndex(key);
                if (i < 0)
                {
                    return false;
                }
                _rows.RemoveAt(i);
                return true;
            }
        }

        /// <summary>The OData 404 for a key of this set.</summary>
        public ODataException NotFound(string key)
        {
            return OData.NotFound(string.Format("No {0} entity with key {1} exists.", ShortName, OData.FormatKey(key, IntKey)));
        }

        private int FindIndex(string key)
        {
            if (key == null)
            {
                return -1;
            }
            return _rows.FindIndex(r => string.Equals(KeyOf(r), key, IntKey ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase));
        }

        private string NewKey()
        {
            if (IntKey)
            {
                _lastIntKey++;
                return _lastIntKey.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            string key;
            do
            {
                key = Store.NewId();
            }
            while (FindIndex(key) >= 0);
            return key;
        }

        private void SetKey(JsonObject row, string key)
        {
            long number;
            if (IntKey && long.TryParse(key, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                row[KeyProperty] = number;
            }
            else
            {
                row[KeyProperty] = key;
            }
        }
    }
}
