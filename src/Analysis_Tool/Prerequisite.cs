using System;
using System.Management;
using PrinoVex;
using PrinoVex.Gadgets;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.Win32;

namespace Analysis_Tool
{
    /// <summary>
    /// Builds a two-column table of readiness checks: a component name and a status image. Image 1
    /// in the supplied list marks a pass and image 0 a failure, so the list must hold at least two
    /// images.
    /// </summary>
    class Prerequisite
    {
        bool m_isNovellInstalled;
        bool m_isAccessToFileSystem;
        bool m_isLotusNotesInstalled;
        internal DataTable m_prerequisiteDataTable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Prerequisite()
        {
            m_prerequisiteDataTable = new DataTable();
            m_prerequisiteDataTable.Columns.Add("Component", typeof(String));
            m_prerequisiteDataTable.Columns.Add("Status", typeof(Image));
            m_prerequisiteDataTable.Rows.Clear();
            m_isNovellInstalled = false;
            m_isAccessToFileSystem = false;
            m_isLotusNotesInstalled = false;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private String isNovellInstalled()
        {
            String res = null;
            try
            {


                // The HKLM Software\Novell key is read only when this ProgID is not registered.
                // The flag changes only inside that branch.
                Type novellType = Type.GetTypeFromProgID("Novell.Application", false);
                if (novellType == null)
                {

                    RegistryKey myKey = null;

                    myKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Novell", false);
                    if (myKey != null)
                    {
                        m_isNovellInstalled = true;
                        return res;
                    }
                    else
                    {
                        m_isNovellInstalled = false;
                    }

                }
            }
            catch (Exception)
            {
                // Registry errors here are rethrown and propagate out of checkPrerequisites.
                throw;
            }
            return res;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isOutlookInstalled()
        {
            try
            {
                // The version-independent ProgID is tried first. Only when it is absent is the
                // highest numeric subkey under HKCU Software\Microsoft\Office used to build a
                // versioned one.
                Type outlookType = Type.GetTypeFromProgID("Outlook.Application", false);
                if (outlookType == null)
                {
                    RegistryKey myKeyNew = null;
                    try
                    {
                        myKeyNew = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office", false);
                        if (myKeyNew != null)
                        {
                            double MaxVersion = 0;
                            double ver = 0;
                            string[] subKeyNames = myKeyNew.GetSubKeyNames();
                            for (int i = 0; i < subKeyNames.Length; i++)
                            {
                                ver = 0;
                                try
                                {
                                    // Parsed with en-US rules so a subkey such as "14.0" reads as
                                    // 14 in any user culture. Non-numeric subkeys throw, stay 0
                                    // and are ignored.
                                    ver = Convert.ToDouble(subKeyNames[i], System.Globalization.CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                                }
                                catch
                                {
                                }
                                if (ver > MaxVersion)
                                {
                                    MaxVersion = ver;
                                }
                            }

                            myKeyNew.Close();
                            // Zero means no numeric subkey was found, so no versioned ProgID is
                            // tried.
                            if (MaxVersion != 0)
                            {
                                // ToString uses the current culture, so a comma separator is
                                // turned back into a dot. For example, 14.0 gives
                                // "Outlook.Application.14", and 12.5 in a comma culture becomes
                                // "12,5" and then "Outlook.Application.12.5".
                                outlookType = Type.GetTypeFromProgID("Outlook.Application." + MaxVersion.ToString().Replace(",", "."), false);
                            }
                        }
                    }
                    catch
                    {
                        if (myKeyNew != null)
                        {
                            myKeyNew.Close();
                        }
                    }
                }
                // Outlook counts as installed only if some ProgID resolves. Any exception along
                // the way yields false.
                if (outlookType != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void isFileSystemAccess()
        {
            lock (this)
            {
                // Creating test.txt beside the executable is the access test. Any exception counts
                // as no access.
                string path = Application.StartupPath + "\\test.txt";
                try
                {

                    FileInfo fileInfo = new FileInfo(path);

                    fileInfo.Create().Close();
                    m_isAccessToFileSystem = true;
                }
                catch
                {
                    m_isAccessToFileSystem = false;
                }
            }
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private String isLotusNotesInstalled()
        {
            String res = null;
            // The presence of this HKCR key alone marks Lotus Notes as installed.
            string requiredKey = "Lotus.NotesSession\\CurVer";
            try
            {
                RegistryKey myKey = null;
                myKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(requiredKey, false);
                if (myKey == null)
                {
                    return res;
                }
                else
                {
                    // Only the first value's data is returned. A key with no values still counts
                    // as installed and returns null.
                    String[] values = myKey.GetValueNames();
                    foreach (String value in values)
                    {
                        res = myKey.GetValue(value).ToString();
                        break;
                    }
                    m_isLotusNotesInstalled = true;
                }
            }
            catch (Exception)
            {
                m_isLotusNotesInstalled = false;
            }
            return res;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void checkPrerequisites(ref ImageList p_images)
        {
            bool isOutlookInstalled = false;
            isFileSystemAccess();
            if (m_isAccessToFileSystem)
            {
                m_prerequisiteDataTable.Rows.Add("Access To File System", p_images.Images[1]);
            }
            else if (!m_isAccessToFileSystem)
            {
                m_prerequisiteDataTable.Rows.Add("Access To File System", p_images.Images[0]);
            }
            isOutlookInstalled = this.isOutlookInstalled();
            if (isOutlookInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Outlook", p_images.Images[1]);
            }
            else if (!isOutlookInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Outlook", p_images.Images[0]);
            }
            isNovellInstalled();
            if (m_isNovellInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Novell", p_images.Images[1]);
            }
            else if (!m_isNovellInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Novell", p_images.Images[0]);
            }
            isLotusNotesInstalled();
            if (m_isLotusNotesInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Lotus Notes", p_images.Images[1]);
            }
            else if (!m_isLotusNotesInstalled)
            {
                m_prerequisiteDataTable.Rows.Add("Lotus Notes", p_images.Images[0]);
            }
            // The UAC row is added only when the EnableLUA value exists. It shows a pass only when
            // that value is 1.
            if (checkUACForOS())
            {
                if (isUAC_On())
                {
                    m_prerequisiteDataTable.Rows.Add("UAC Settings", p_images.Images[1]);
                }
                else
                {
                    m_prerequisiteDataTable.Rows.Add("UAC Settings", p_images.Images[0]);
                }
            }
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkUACForOS() 
        { 
            string keyLocation = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"; 
            try 
            { 
                using (RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyLocation))
                {
                    // A missing key leaves RegKey null. The resulting exception is caught and
                    // reported as false.
                    if (RegKey.GetValue("EnableLUA") == null) 
                        return false; 
                    else 
                        return true; 
                }
            } 
            catch (Exception) 
            { 
                return false; 
            } 
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isUAC_On() 
        { 
            Int16 RegValue = 0; 
            string keyLocation = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"; 
            try 
            { 
                using (RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyLocation))
                {
                    // A missing value converts to 0 and reads as off. A value outside the Int16
                    // range throws and also reads as off.
                    RegValue = Convert.ToInt16(RegKey.GetValue("EnableLUA")); 
                }
                if (RegValue == 1) 
                    return true; 
                else 
                    return false; 
            } 
            catch (Exception) 
            { 
                return false; 
            } 
        } 


    }
}
