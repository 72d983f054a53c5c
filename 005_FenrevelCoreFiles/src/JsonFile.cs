/*
 * Stores one object of type T as JSON text in the file using Newtonsoft.Json; Read gives default
 * for a missing file, and Write creates folders before replacing the whole content.
 */
using Newtonsoft.Json;

namespace Fenrevel.Core.Files
{
    public class JsonFile<T> : TextFile
    {
        public JsonFile(string path)
            : base(path)
        {
        }

        public virtual T Read()
        {
            if (!Exists)
            {
                return default;
            }

            return JsonConvert.DeserializeObject<T>(FullText);
        }

        public virtual void Write(T data)
        {
            Create();

            FullText = JsonConvert.SerializeObject(data);
        }
    }
}
