/*
 * Persists one object per named file in the app's private internal storage as JSON through
 * JsonHelper. Save writes the file, Get reads it back, and Clear deletes it.
 */
namespace Meldevo.Controls.GoogleAndroid
{
    using System.IO;
    using Android.Content;
    using Core;

    public static class InternalStorage
    {
        public static void Save(string storageItem, Context context, object model)
        {
            // FileCreationMode.Private replaces any existing file of that name, so only the latest
            // saved model is kept.
            using (var streamWriter = new StreamWriter(context.ApplicationContext.OpenFileOutput(storageItem, FileCreationMode.Private)))
            {
                streamWriter.Write(JsonHelper.Serialize(model));
            }
        }

        /// <summary>
        /// Any failure, such as a missing file or JSON that does not fit T, is swallowed and gives
        /// default(T).
        /// </summary>
        public static T Get<T>(Context context, string storageItem)
        {
            try
            {
                using (var streamReader = new StreamReader(context.ApplicationContext.OpenFileInput(storageItem)))
                {
                    return JsonHelper.Deserialize<T>(streamReader.ReadToEnd());
                }
            }
            catch { }

            return default(T);
        }

        public static void Clear(string storageItem, Context context)
        {
            // DeleteFile's boolean result, which is false when nothing was deleted, is ignored.
            context.ApplicationContext.DeleteFile(storageItem);
        }

    }
}
