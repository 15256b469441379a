/*
 * Tracks whether one USB HID device, picked by vendor and product ID, is attached, and can also
 * list all attached HID devices, all through WMI queries. StartWatcher stores the target IDs and
 * clears the presence flag. It then runs FindDevice once and subscribes to
 * Win32_DeviceChangeEvent, so every device change reruns FindDevice. FindDevice walks
 * Win32_USBControllerDevice associations, looks up each dependent Win32_PnPEntity and parses VID
 * and PID from HID device IDs. It raises HID_DeviceEntry only when the presence result differs
 * from the last one. GetHID_Informations makes the same walk but fills a caller's list.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Management;
using Microsoft.Win32;

namespace RenraTro
{
    public class HidWatcher
    {
        /// <summary>
        /// Receives the watched IDs, with Entry true when the device has appeared and false when it
        /// has gone.
        /// </summary>
        public delegate void HID_DeviceEntryEventHandler(UInt32 VendorID, UInt32 ProductID, bool Entry);
        /// <summary>
        /// HID device Entry event.
        /// </summary>
        public event HID_DeviceEntryEventHandler HID_DeviceEntry;
        /// <summary>
        /// Snapshot of one device built by GetHID_Informations; VID and PID are the hex fields of
        /// the HID device ID, and the strings are trimmed Win32_PnPEntity properties.
        /// </summary>
        public struct HID_INFO
        {
            public string Caption;
            public string Name;
            public string SystemName;
            public string ClassGuid;
            public string Manufacturer;
            public string Description;
            public string PNPDeviceID;
            public UInt16 PID;
            public UInt16 VID;
        }
        /// <summary>
        /// WMI event subscription, non-null only between a successful StartWatcher and StopWatcher.
        /// </summary>
        private ManagementEventWatcher m_Watcher;
        /// <summary>
        /// Target IDs stored by StartWatcher; FindDevice compares found devices against these
        /// fields.
        /// </summary>
        private UInt32 VID;
        private UInt32 PID;
        /// <summary>
        /// Last known presence of the target device; FindDevice raises the event only when its
        /// search result differs from this value.
        /// </summary>
        private bool DeviceEntry;
        private List<HID_INFO> HIDs = new List<HID_INFO>();

        public HidWatcher()
        {

        }
        /// <summary>
        /// destructure.
        /// </summary>
        ~HidWatcher()
        {
            Dispose();
        }
        /// <summary>
        /// release resource.
        /// </summary>
        public void Dispose()
        {
            // Stops the event subscription only if one was started; the finalizer also routes
            // here.
            if (m_Watcher != null)
            {
                StopWatcher();
            }
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// get human interface device informations.
        /// </summary>
        /// <param name="HID_INFOs">HID_INFO array list.</param>
        public void GetHID_Informations(ref List<HID_INFO> HID_INFOs)
        {
            // Each row links a USB controller to a device; its Dependent property is a WMI object
            // path naming that device.
            ManagementObjectSearcher srh = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            string Dependent, antecedent;
            ManagementObjectSearcher Devices;
            string[] subitems = null, itemdata;
            HID_INFO hid = new HID_INFO();
            // A null list is replaced and any list is emptied, so after the call it holds only
            // devices found by this scan.
            if (HID_INFOs == null)
            {
                HID_INFOs = new List<HID_INFO>();
            }
            HID_INFOs.Clear();
            foreach (ManagementObject queryObj in srh.Get())
            {
                Dependent = queryObj["Dependent"].ToString();
                // Keeps the text after the first '=' of the object path, which is the quoted
                // DeviceID key value.
                antecedent = Dependent.Split(new char[] { '=' })[1];
                // Double quotes become single quotes so the value can sit in the WQL WHERE clause
                // as a string literal.
                antecedent = antecedent.Replace('\"', '\'');
                Devices = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + antecedent);
                // Only paths containing "HID", case-insensitively, are looked up further.
                if (Dependent.ToUpper().IndexOf("HID") >= 0)//HID devices
                {
                    foreach (ManagementObject queryDevice in Devices.Get())
                    {
                        // Splitting on backslash gives, for example, HID,
                        // VID_067B&PID_2303&REV_0300&MI_01 and an instance part; only three-part
                        // IDs with HID first and both VID and PID in the middle part are kept.
                        subitems = queryDevice["DeviceID"].ToString().Split(new char[] { '\\', '\\' });
                        if (subitems.Length == 3 && subitems[0].ToUpper() == "HID" && (subitems[1].ToUpper().IndexOf("PID") >= 0 && subitems[1].ToUpper().IndexOf("VID") >= 0))
                        {
                            //VID_067B&PID_2303&REV_0300&MI_01
                            itemdata = subitems[1].Split(new char[] { '&' });
                            // A fresh struct per device keeps IDs and properties from the previous
                            // device out of this entry.
                            hid = new HID_INFO();
                            ushort kk = 0;
                            for (int ii = 0; ii < itemdata.Length; ii++)
                            {
                                // Only the first four characters decide the field, so "pid_2303"
                                // matches as well as "PID_2303".
                                if (itemdata[ii].ToUpper().Substring(0, 4) == "PID_")
                                {
                                    itemdata[ii] = itemdata[ii].ToUpper().Replace("PID_", "");
                                    // "2303" is parsed as hex, giving PID 0x2303 (8995).
                                    hid.PID = ushort.Parse(itemdata[ii], System.Globalization.NumberStyles.HexNumber);
                                    kk++;
                                }
                                else if (itemdata[ii].ToUpper().Substring(0, 4) == "VID_")
                                {
                                    itemdata[ii] = itemdata[ii].ToUpper().Replace("VID_", "");
                                    hid.VID = ushort.Parse(itemdata[ii], System.Globalization.NumberStyles.HexNumber);
                                    kk++;
                                }
                            }
                            // Every listed property is converted to text and trimmed before the
                            // entry is added.
                            hid.Caption = queryDevice["Caption"].ToString().Trim();
                            hid.Name = queryDevice["Name"].ToString().Trim();
                            hid.SystemName = queryDevice["SystemName"].ToString().Trim();
                            hid.ClassGuid = queryDevice["ClassGuid"].ToString().Trim();
                            hid.Manufacturer = queryDevice["Manufacturer"].ToString().Trim();
                            hid.Description = queryDevice["Description"].ToString().Trim();
                            hid.PNPDeviceID = queryDevice["PNPDeviceID"].ToString().Trim();
                            HID_INFOs.Add(hid);
                        }
                    }
                }
            }
            srh.Dispose(); srh = null;
        }
        /// <summary>
        /// Makes the same WMI walk as GetHID_Informations but only records whether a device with
        /// the stored VID and PID exists, then reports a change of presence.
        /// </summary>
        private void FindDevice(UInt32 VendorID, UInt32 ProductID)
        {
            ManagementObjectSearcher srh = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            bool find = false;
            string Dependent, antecedent;
            ManagementObjectSearcher Devices;
            string[] subitems = null, itemdata;
            UInt32 nowVID, nowPID;
            foreach (ManagementObject queryObj in srh.Get())
            {
                Dependent = queryObj["Dependent"].ToString();
                antecedent = Dependent.Split(new char[] { '=' })[1];
                antecedent = antecedent.Replace('\"', '\'');
                Devices = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + antecedent);
                if (Dependent.ToUpper().IndexOf("HID") >= 0)//HID devices
                {
                    foreach (ManagementObject queryDevice in Devices.Get())
                    {
                        subitems = queryDevice["DeviceID"].ToString().Split(new char[] { '\\', '\\' });
                        if (subitems.Length == 3 && subitems[0].ToUpper() == "HID" && (subitems[1].ToUpper().IndexOf("PID") >= 0 && subitems[1].ToUpper().IndexOf("VID") >= 0))
                        {
                            //VID_067B&PID_2303&REV_0300&MI_01
                            itemdata = subitems[1].Split(new char[] { '&' });
                            // Reset for each device, so an ID without one of the fields reads 0
                            // for it.
                            nowVID = 0; nowPID = 0;
                            ushort kk = 0;
                            for (int ii = 0; ii < itemdata.Length; ii++)
                            {
                                if (itemdata[ii].ToUpper().Substring(0, 4) == "PID_")
                                {
                                    itemdata[ii] = itemdata[ii].ToUpper().Replace("PID_", "");
                                    nowPID = UInt32.Parse(itemdata[ii], System.Globalization.NumberStyles.HexNumber);
                                    kk++;
                                }
                                else if (itemdata[ii].ToUpper().Substring(0, 4) == "VID_")
                                {
                                    itemdata[ii] = itemdata[ii].ToUpper().Replace("VID_", "");
                                    nowVID = UInt32.Parse(itemdata[ii], System.Globalization.NumberStyles.HexNumber);
                                    kk++;
                                }
                            }
                            // The break leaves only the inner loop; the outer loop keeps scanning,
                            // but find stays true once set.
                            if (nowVID == VID && nowPID == PID) { find = true; break; }
                        }
                    }
                }
            }
            // Absent then found raises Entry true; present then not found raises Entry false; an
            // unchanged result raises nothing, so repeated change events for other devices stay
            // silent.
            if (DeviceEntry != true && find != false)
            {
                DeviceEntry = true;
                InvokeDeviceEntry(VID, PID, DeviceEntry);
            }
            else if (DeviceEntry == true && find != true)
            {
                DeviceEntry = false;
                InvokeDeviceEntry(VID, PID, DeviceEntry);
            }
            srh.Dispose(); srh = null;
        }
        /// <summary>
        /// With no subscriber the event delegate is null and invoking it throws; the empty catch
        /// swallows that and any exception thrown by a handler.
        /// </summary>
        private void InvokeDeviceEntry(UInt32 VendorID, UInt32 ProductID, bool Entry)
        {
            try
            {
                HID_DeviceEntry(VendorID, ProductID, Entry);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// start monitor HID device entry status.
        /// </summary>
        /// <param name="VendorID">Specified VendorID.</param>
        /// <param name="ProductID">Specified ProductID.</param>
        public bool StartWatcher(UInt32 VendorID, UInt32 ProductID)
        {
            // Any exception from the first search or from creating and starting the watcher makes
            // the method return false.
            bool Result = true;
            try
            {
                string QueryStr = "SELECT * FROM Win32_DeviceChangeEvent";
                VID = VendorID;
                PID = ProductID;
                // Cleared before the first search, so a device already plugged in is reported with
                // Entry true during this call.
                DeviceEntry = false;
                // Runs on the caller's thread before the subscription exists, so a handler may
                // fire before StartWatcher returns.
                FindDevice(VID, PID);
                m_Watcher = new ManagementEventWatcher(QueryStr);
                // EventArrived is raised on a WMI worker thread, not on the thread that called
                // StartWatcher, so handlers may need to marshal to a UI thread.
                m_Watcher.EventArrived += new EventArrivedEventHandler(DeviceChanged);
                m_Watcher.Start();
            }
            catch { Result = false; }
            return Result;
        }
        /// <summary>
        /// stop watch.
        /// </summary>
        public void StopWatcher()
        {
            if (m_Watcher != null)
            {
                m_Watcher.Stop();
                // A new delegate for the same instance method compares equal to the one added, so
                // this removes the subscription.
                m_Watcher.EventArrived -= new EventArrivedEventHandler(DeviceChanged);
                m_Watcher.Dispose(); m_Watcher = null;
            }
        }
        /// <summary>
        /// Any device change, not only one involving the target device, triggers a full rescan.
        /// </summary>
        private void DeviceChanged(object sender, EventArrivedEventArgs e)
        {
            FindDevice(VID, PID);
        }
    }
}
