// Stand-in for the part of Windows' WMI device list that the transfer dialogs query when the
// port is AUTO. Mono does not implement System.Management, so these same-named types are compiled
// into the program's assembly. The machine has no USB device list: a query finds the one device
// that the environment variable WMI_USB_DEVICE names as "VID:PID:PORT" (for example
// "24EA:0300:COM7"), and nothing when it is not set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string name]
        {
            get { return properties[name]; }
            internal set { properties[name] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> Items = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// Win32_USBControllerDevice gives the named device's object path as "Dependent";
        /// Win32_PnPEntity with that DeviceID gives its DeviceID and its Caption "... (PORT)".
        /// </summary>
        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            string[] setting = (Environment.GetEnvironmentVariable("WMI_USB_DEVICE") ?? "").Split(':');
            if (setting.Length != 3)
            {
                return result;
            }
            string deviceId = "USB\\VID_" + setting[0].ToUpper() + "&PID_" + setting[1].ToUpper() + "\\0001";
            ManagementObject device = new ManagementObject();
            if (query.IndexOf("Win32_USBControllerDevice", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                device["Dependent"] = "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_PnPEntity.DeviceID=\"" + deviceId.Replace("\\", "\\\\") + "\"";
                result.Items.Add(device);
            }
            else
            {
                Match m = Regex.Match(query, "Win32_PnPEntity Where DeviceID = ['\"](.*)['\"]", RegexOptions.IgnoreCase);
                if (m.Success && m.Groups[1].Value.Replace("\\\\", "\\") == deviceId)
                {
                    device["DeviceID"] = deviceId;
                    device["Caption"] = "USB Serial Device (" + setting[2] + ")";
                    result.Items.Add(device);
                }
            }
            return result;
        }

        public void Dispose()
        {
        }
    }
}
