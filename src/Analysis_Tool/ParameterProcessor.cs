using System;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
using System.Data.OleDb;
using System.Text;

namespace Analysis_Tool
{
    /// <summary>
    /// Loads the appSettings key/value pairs of an XML file into RunParameters. Failures are
    /// recorded through Error and IsError rather than thrown to the caller.
    /// </summary>
    class ParameterProcessor
    {
        EventLog eventLog;

        public Hashtable RunParameters;

        private System.Text.StringBuilder _FirstMajorError;
        private bool _IsError;

        public Hashtable KeyValuePairs
        {
            get {   
                return RunParameters; 
            }
        }

        public Int32 Count
        {
            get {  
                return RunParameters.Count;  
            }
        }

        public string Error
        {
            get {  
                return _FirstMajorError.ToString();  
            }

            // Only the first non-empty message is kept, and later assignments are ignored.
            // Assigning an empty string leaves the buffer empty, so a later message still lands.
            set
            {
                if (_FirstMajorError.Length == 0)
                    _FirstMajorError.Append(value);
            }
        }

        public bool IsError
        {
            get
            {
                return _IsError;
            }

            set
            {
                _IsError = value;
            }
        }

        void SetError(string s)
        {
            Error = s;
            IsError = true;
        }

        void WriteEventEntryError(string s)
        {
            eventLog.WriteEntry(s, EventLogEntryType.Error);

        }
        public ParameterProcessor(string ConfigurationFilename)
        {
            eventLog = new EventLog();
            RunParameters = new Hashtable();
            _FirstMajorError = new StringBuilder();
            eventLog.Source = "ConfigurationFileReader";

            RunParameters.Clear();
            // Leaves the message buffer empty, so the first real error is still recorded.
            Error = "";
            IsError = false;

                if (ConfigurationFilename.Trim().Length == 0)
                {
                    SetError("Configuration file required.");
                }
                else
                {
                    try
                    {
                        if (File.Exists(ConfigurationFilename))
                        {
                            ProcessParameterData(ConfigurationFilename);
                        }
                        else
                        {
                            // The event log is not written on this path; only the error text is
                            // set.
                            SetError("File " + ConfigurationFilename + " does not exist.");
                        }
                    }
                    catch (Exception e)
                    {

                        SetError("Error while processing parm file " + ConfigurationFilename + " in " +
                                MethodInfo.GetCurrentMethod().ToString() +
                                ".\n" + e.Message);
                        WriteEventEntryError("Error while processing parm file " + ConfigurationFilename + " in " +
                                MethodInfo.GetCurrentMethod().ToString() +
                                ".\n" + e.Message);
                    }
                }
        }

        private void ProcessParameterData(string inName)
        {
            try
            {
                if (File.Exists(inName))
                {
                    System.Collections.IDictionary collect = null;
                    try
                    {
                        System.Xml.XmlDocument doc = new XmlDocument();
                        using (XmlTextReader reader = new XmlTextReader(inName))
                        {
                            // With no resolver, external DTDs and entities are not fetched while
                            // loading.
                            reader.XmlResolver = null;
                            doc.Load(reader);
                        }
                        // Matches appSettings elements at any depth. Only the first match is read.
                        XmlNodeList Conf = doc.GetElementsByTagName("appSettings");
                        foreach (XmlNode subsections in Conf)
                        {
                            
                            if (subsections.LocalName == "appSettings")
                            {
                                DictionarySectionHandler handler = new DictionarySectionHandler();

                                // Reads the section's add elements as key/value pairs. No parent
                                // or context is passed in.
                                collect = (IDictionary)handler.Create(null, null, subsections);

                                break;
                            }
                        }

                        if (collect != null)
                        {
                            foreach (string key in collect.Keys)
                            {
                                // Keys from one dictionary are distinct, and RunParameters starts
                                // empty, so Add cannot hit a duplicate. Values are stored as
                                // strings.
                                RunParameters.Add(key, collect[key].ToString());
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SetError("Error 1 while processing parm file " + inName + " in " +
                                    MethodInfo.GetCurrentMethod().ToString() +
                                    "\n" + e.Message);
                    }
                }
                else
                {

                    WriteEventEntryError("file " + inName + " does not exist.\n" + 
                        MethodInfo.GetCurrentMethod().ToString());
                    
                }
            }
            catch (Exception e)
            {
                // "Error 1" and "Error 2" tell the inner and outer handlers apart in the message.
                SetError("Error 2 while processing parm file " + inName + " in " +
                        MethodInfo.GetCurrentMethod().ToString() +
                        "\n" + e.Message);
            }
        }
    }
}
