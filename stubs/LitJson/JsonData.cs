// Stand-in for LitJson's JsonData: a JSON value (object, array, string, number or bool) read from a JsonElement, or an object built key by key.
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace LitJson
{
    public class JsonData
    {
        object value;
        List<JsonData> array;
        Dictionary<string, JsonData> obj;

        internal static JsonData From(JsonElement e)
        {
            JsonData d = new JsonData();
            switch (e.ValueKind)
            {
                case JsonValueKind.Null:
                    return null;
                case JsonValueKind.Array:
                    d.array = new List<JsonData>();
                    foreach (JsonElement item in e.EnumerateArray()) d.array.Add(From(item));
                    break;
                case JsonValueKind.Object:
                    d.obj = new Dictionary<string, JsonData>();
                    foreach (JsonProperty p in e.EnumerateObject()) d.obj[p.Name] = From(p.Value);
                    break;
                case JsonValueKind.String:
                    d.value = e.GetString();
                    break;
                case JsonValueKind.Number:
                    int i; long l;
                    if (e.TryGetInt32(out i)) d.value = i;
                    else if (e.TryGetInt64(out l)) d.value = l;
                    else d.value = e.GetDouble();
                    break;
                default:
                    d.value = e.GetBoolean();
                    break;
            }
            return d;
        }

        public int Count
        {
            get
            {
                if (array != null) return array.Count;
                if (obj != null) return obj.Count;
                throw new System.InvalidOperationException("Instance of JsonData is not a collection");
            }
        }

        /// <summary>
        /// This stub indexes arrays only; LitJson's JsonData also indexes an object's values by
        /// their order.
        /// </summary>
        public JsonData this[int index]
        {
            get { return array[index]; }
        }

        public JsonData this[string key]
        {
            get { return obj[key]; }
            set
            {
                if (obj == null) obj = new Dictionary<string, JsonData>();
                obj[key] = value;
            }
        }

        /// <summary>
        /// Only strings convert implicitly here; LitJson's JsonData also converts from bool, int,
        /// long and double.
        /// </summary>
        public static implicit operator JsonData(string value)
        {
            return new JsonData { value = value };
        }

        public bool ContainsKey(string key)
        {
            return obj.ContainsKey(key);
        }

        public override string ToString()
        {
            if (array != null) return "JsonData array";
            if (obj != null) return "JsonData object";
            if (value is double) return ((double)value).ToString(CultureInfo.InvariantCulture);
            return value.ToString();
        }
    }
}
