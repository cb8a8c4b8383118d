/*
 * Keeps an OfflineCache as JSON in a file in the user profile folder. Save writes the whole store,
 * Load reads it back, and Clear deletes the file so the next Load starts empty.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace TaldeBex.POS
{
    public class OfflineCacheStore
    {
        private static string filePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\taldebexofflinecache";

        public OfflineCache Cache { get; set; }

        public void Save()
        {
            var cacheString = Newtonsoft.Json.JsonConvert.SerializeObject(this);
            File.WriteAllText(filePath, cacheString);
        }

        public static OfflineCacheStore Load()
        {
            // A missing file, or any read or parse error, yields a new store whose Cache is null.
            try
            {
                if (File.Exists(filePath))
                {
                    string fileContents = File.ReadAllText(filePath);
                    return JsonConvert.DeserializeObject<OfflineCacheStore>(fileContents);
                }
                else
                {
                    return new OfflineCacheStore();
                }
            }
            catch
            {
                return new OfflineCacheStore();
            }
        }

        
        public static void Clear()
        {
            // This effectively invalidates the cache, so that the cache is completely reloaded
            File.Delete(filePath);
        }
    }
}
