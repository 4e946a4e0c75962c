/*
 * Downloads an RSS feed into rss.xml beside the running assembly, parses its items into a list
 * kept in highest-version-first order, and checks the running assembly's file version against the
 * top item. Download starts an asynchronous WebClient transfer. Its completion handler parses the
 * file only when the transfer succeeded, then raises Completed in every case. LoadXml fills the
 * shared _list and sorts it, so index 0 is the highest version. GetLatestVersion and
 * IsLatestVersion read index 0, so they need at least one loaded item.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace SchoolIdolFestivalSimulator.Main
{
    public class RssItemCollection : IEnumerable<RssItem>, IDisposable
    {
        #region Fields

        /// <summary>
        /// Shared by parsing, sorting, indexing and enumeration. Both LoadXml and Dispose clear it.
        /// </summary>
        List<RssItem> _list = new List<RssItem>();

        readonly string FileName = "rss.xml";

        #endregion

        #region Events
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check when nobody has
        /// subscribed.
        /// </summary>
        public event CompletedHandler Completed = delegate { };
        #endregion

        public delegate void CompletedHandler(object sender, AsyncCompletedEventArgs e);

        #region Version

        string GetMainAppPath()
        {
            // This is the assembly that contains this class. Its file supplies the version read
            // below.
            return Assembly.GetExecutingAssembly().Location;
        }

        public string GetCurrentMainVersion()
        {
            var info = FileVersionInfo.GetVersionInfo(GetMainAppPath());

            return info.FileVersion;
        }

        public RssItem GetLatestVersion()
        {
            // On an empty list the List indexer throws ArgumentOutOfRangeException, so a
            // successful load must come first.
            return _list[0];
        }

        public bool IsLatestVersion()
        {
            // This call sits outside the try, so an empty list throws instead of returning true.
            RssItem latestVersion = GetLatestVersion();
            var currentVersion = GetCurrentMainVersion().Split('.');

            // Parse failures land in the catch. Fewer than four parts gives an index error, and a
            // non-numeric part gives a FormatException.
            try
            {
                int major = Convert.ToInt32(currentVersion[0]);
                int minor = Convert.ToInt32(currentVersion[1]);
                int release = Convert.ToInt32(currentVersion[2]);
                int build = Convert.ToInt32(currentVersion[3]);

                if (latestVersion.VerMajor > major)
                {
                    return false;
                }
                else if (latestVersion.VerMajor < major)
                {
                    return true;
                }

                if (latestVersion.VerMinor > minor)
                {
                    return false;
                }
                else if (latestVersion.VerMinor < minor)
                {
                    return true;
                }

                if (latestVersion.VerRelease > release)
                {
                    return false;
                }
                else if (latestVersion.VerRelease < release)
                {
                    return true;
                }

                if (latestVersion.VerBuild > build)
                {
                    return false;
                }
                else if (latestVersion.VerBuild < build)
                {
                    return true;
                }

                // All four parts are equal, so the running version counts as latest.
                return true;

            }
            catch
            {
                // A version string that can't be parsed counts as up to date.
                return true;
            }
        }

        #endregion

        #region Load XML

        private void LoadXml()
        {
            // With no file the method returns before clearing, so the list keeps its earlier
            // contents.
            if (!File.Exists(XmlPath))
            {
                return;
            }
            using (XmlTextReader xml = new XmlTextReader(XmlPath))
            {
                // Stops the reader from fetching external DTDs or entities while parsing.
                xml.XmlResolver = null;

                // Elements that end before the first item, such as the channel's title, write into
                // this throwaway item, which is never added.
                RssItem current = new RssItem();
                String value = String.Empty;

                // Clears earlier items so a reload does not duplicate them.
                _list.Clear();

                while (xml.Read())
                {
                    if (xml.NodeType == XmlNodeType.Element)
                    {
                        // Each element starts with no text, so an empty element gets an empty
                        // value and not the previous element's text.
                        value = String.Empty;
                        if (xml.Name == "item")
                        {
                            current = new RssItem();
                        }
                    }
                    else if (xml.NodeType == XmlNodeType.Text)
                    {
                        // Only the last text node before an end tag is kept. An element whose text
                        // is split by a comment keeps only its final part.
                        value = xml.Value;
                    }
                    else if (xml.NodeType == XmlNodeType.EndElement)
                    {
                        // xml.Name includes the prefix, so the creator element matches only when
                        // written with the dc prefix.
                        if (xml.Name == "pubDate")
                        {
                            if (current != null)
                            {
                                current._pubDate = value;
                            }
                        }
                        else if (xml.Name == "title")
                        {
                            if (current != null)
                            {
                                current.Title = value;
                            }
                        }
                        else if (xml.Name == "link")
                        {
                            if (current != null)
                            {
                                current._link = value;
                            }
                        }
                        else if (xml.Name == "guid")
                        {
                            if (current != null)
                            {
                                current._guid = value;
                            }
                        }
                        else if (xml.Name == "dc:creator")
                        {
                            if (current != null)
                            {
                                current._creator = value;
                            }
                        }
                        else if (xml.Name == "description")
                        {
                            if (current != null)
                            {
                                current._description = value;
                            }
                        }
                        else if (xml.Name == "item")
                        {
                            // The item is added only at its end tag, after all its child values
                            // have been assigned.
                            _list.Add(current);
                        }
                    }
                }
                
                xml.Close();

                // sort by version descending
                SortByVersionDesc();
            }
        }
        #endregion

        #region Properties

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public RssItem this[int index]
        {
            get
            {
                // Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
                return _list[index];
            }
        }


        #endregion

        #region Public Download Methods

        public void CancelDownload()
        {
            // Does nothing if Download has never run. After a cancel, the completion handler sees
            // Cancelled as true, skips parsing and still raises Completed.
            if (_downloadClient != null)
            {
                _downloadClient.CancelAsync();
            }
        }

        public void Download()
        {
            var uri = new Uri(Components.Consts.RssUri);

            // The client is created and its handlers are attached only once, so repeated downloads
            // do not raise each handler more than once.
            if (_downloadClient == null)
            {
                _downloadClient = new WebClient();
                _downloadClient.DownloadProgressChanged += downloadClient_DownloadProgressChanged;
                _downloadClient.DownloadFileCompleted += downloadClient_DownloadFileCompleted;
            }
            
            // Overwrites rss.xml beside the assembly. WebClient throws NotSupportedException if a
            // download is already running on this client.
            _downloadClient.DownloadFileAsync(uri, XmlPath);
        }

        #endregion

        #region Download Events

        void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// This also runs after cancellation or failure. The file is read only after a successful
        /// download, so listeners must check e.Cancelled and e.Error.
        /// </summary>
        void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                LoadXml();
            }

            // Raised after LoadXml, so on success listeners already see the new items.
            Completed(this, e);
        }

        #endregion

        #region Sort

        public void SortByVersionDesc()
        {
            // The sort is ascending and Reverse makes it descending. List.Sort is unstable, so
            // items with equal versions keep no set order.
            _list.Sort(CompareByVersion);

            _list.Reverse();
        }

        public static int CompareByVersion(RssItem x, RssItem y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }
            
            
            if (x.VerMajor > y.VerMajor)
            {
                return 1;
            }
            else if (x.VerMajor < y.VerMajor)
            {
                return -1;
            }

            if (x.VerMinor > y.VerMinor)
            {
                return 1;
            }
            else if (x.VerMinor < y.VerMinor)
            {
                return -1;
            }

            if (x.VerRelease > y.VerRelease)
            {
                return 1;
            }
            else if (x.VerRelease < y.VerRelease)
            {
                return -1;
            }

            if (x.VerBuild > y.VerBuild)
            {
                return 1;
            }
            else if (x.VerBuild < y.VerBuild)
            {
                return -1;
            }

            return 0;
        }

        #endregion

        #region Common XML Path

        string GetDirectory()
        {
            // The folder of the assembly containing this class, which is where the feed file is
            // written and read.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        string XmlPath
        {
            get
            {
                return Path.Combine(GetDirectory(), FileName);
            }
        }

        #endregion

        /// <summary>
        /// Null until the first Download call, then reused for every later download and cancel.
        /// </summary>
        WebClient _downloadClient;

        #region IEnumerable<RssItem> メンバ

        public IEnumerator<RssItem> GetEnumerator()
        {
            // Enumerates the live list. A LoadXml run during enumeration makes the next MoveNext
            // throw InvalidOperationException.
            return _list.GetEnumerator();
        }

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            // Only empties the list. After this, Count is 0 and GetLatestVersion throws.
            _list.Clear();
        }

        #endregion

        #endregion
    }

}
