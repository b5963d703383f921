/*
 * Buffers beacon event entries in a static list mirrored to a JSON file in the personal folder,
 * and sends them to AppStat in batches. The static constructor reloads any saved entries, and a
 * read or parse failure yields an empty list. Every AddStat rewrites the file, and at ten entries
 * the batch is sent and the buffer emptied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class BeaconStatManager
	{
		static List<BeaconStatEntry> _logs;
		const string FileName = "beacon-logs.txt";
		static BeaconStatManager()
		{
			try
			{
			if (File.Exists(LogFileName))

					using (TextReader tr = new StreamReader(LogFileName))
					{
						_logs = JsonHelper.Deserialize<List<BeaconStatEntry>>(tr.ReadToEnd());
					}
			}
			catch
			{}
			if (_logs == null) _logs = new List<BeaconStatEntry>();
		}

		static string LogFileName { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), FileName); } }

		public static void AddStat(BeaconStatEntry entry, int companyID, int regionID)
		{
			_logs.Add(entry);
			Save();
			try
			{
				// With the threshold at 10, the tenth entry triggers a send. The entries are
				// copied first, then the list and file are emptied, and only then is the copy
				// sent, so a failure while sending is swallowed and the batch is not put back.
				if (_logs.Count >= 10)
				{
					var l = new List<BeaconStatEntry>();
					foreach (var log in _logs) l.Add(log);
					_logs.Clear();
					Save();
					AppStat.BeaconLog(new BeaconLogsRequest()
					{
						CompanyId = companyID,
						RegionId = regionID,
						Logs = l
					});
				}
			}
			catch (Exception)
			{
			}
		}

		public static void AddStat(string guid, string major, string minor, BeaconEventTypes type, int companyID, int regionID)
		{
			AddStat(new BeaconStatEntry()
			{
				Date = DateTime.UtcNow, 
				GUID = guid, 
				Major = major, 
				Minor = minor, 
				Type = type
			}, companyID, regionID);
		}
		

		static void Save()
		{
            try
            {
                string content = JsonHelper.Serialize(_logs);

                // The false argument makes the writer overwrite the file, so it always holds only
                // the current list. Write errors are swallowed.
                using (TextWriter tw = new StreamWriter(LogFileName, false))
                {
                    tw.WriteLine(content);
                    tw.Flush();
                }
            }
            catch
            {
            }
        }
	}
}
