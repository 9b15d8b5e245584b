using System;
using System.Xml;
using System.Collections;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// This class manages help topics and loads them at runtime from an XML file.
	/// A help topic is a text and optional image which will be displayed when a help
	/// link is clicked.
	/// </summary>
	public class Help
	{
		private static Hashtable htHelpTopics = null;
		private static string strCurrentHelpConfigFilePath = null;

		/// <summary>
		/// Loads the help topics from the specified XML help configuration file.
		/// </summary>
		public static void LoadHelp(string helpConfigFilePath)
		{
			// Topics are reloaded only when none are cached or a different path is given, so
			// repeated calls with the same path reuse the loaded table.
			if(htHelpTopics == null || helpConfigFilePath != strCurrentHelpConfigFilePath)
			{
				populateHelpTopics(helpConfigFilePath);
			}
		}

		/// <summary>
		/// Retrieves the HelpTopic that has a given id.
		/// </summary>
		public static HelpTopic getHelpTopic(string id)
		{
			if(htHelpTopics == null)
			{
				throw new Exception("Help topics have not been loaded yet.  You must call LoadHelp() before using the getHelpTopic function.");
			}
			// Hashtable returns null for an unknown key instead of throwing, hence the explicit
			// check below.
			HelpTopic ht = (HelpTopic)htHelpTopics[id];
			if(ht == null)
			{
				throw new Exception("No HelpTopic was found with an id of " + id + ".  Please verify this item exists in the help XML file that was loaded.");
			}
			return ht;
		}

		/// <summary>
		/// This is a helper method which will load the help configuration file and
		/// then return the desired help topic based on its ID.
		/// </summary>
		public static HelpTopic getHelpTopic(string id, string helpConfigPath)
		{
			LoadHelp(helpConfigPath);
			return getHelpTopic(id);
		}

		/// <summary>
		/// Loads the help topics from the help configuration file.
		/// </summary>
		private static void populateHelpTopics(string helpConfigPath)
		{
			XmlTextReader reader = null;
			XmlDocument doc = new XmlDocument();
			
			try 
			{
				reader = new XmlTextReader(helpConfigPath);
				// With no resolver, external entities and DTDs referenced by the file are not
				// fetched while loading.
				reader.XmlResolver = null;
				doc.Load(reader);
			}
			catch(Exception e)
			{
				// Any load or parse failure is rethrown with the path, and the previously loaded
				// topics and path stay in place.
				throw new Exception("Failed to load " + helpConfigPath + "\n" + e.ToString());
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
			}
			
			// The topics fill a new table, which replaces the cache only once every topic has been
			// read, so a bad file leaves the old topics and path in place.
			Hashtable topicsTable = new Hashtable();
			XmlNodeList topics = doc.SelectNodes("//Topic");
			
			for(int i=0; i<topics.Count; i++)
			{
				XmlNode node = topics[i];
				HelpTopic ht = new HelpTopic();

				// Id, Title and Text are required; a topic missing any of them throws a
				// NullReferenceException.
				ht.Id = node["Id"].InnerText;
				ht.Title = node["Title"].InnerText;
				ht.Text = node["Text"].InnerText;
				if(node["Image"] != null)
				{
					ht.ImagePath = node["Image"].InnerText;
				}
				// A duplicate id throws from Add and is swallowed, so the first topic with that id
				// wins.
				try
				{
					topicsTable.Add(ht.Id, ht);
				}
				catch(Exception)
				{}
			}

			// The path is recorded last, so it only changes once the new topics are in place.
			htHelpTopics = topicsTable;
			strCurrentHelpConfigFilePath = helpConfigPath;
		}
	}
}
