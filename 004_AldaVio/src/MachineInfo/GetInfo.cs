/*
 * Reads three hardware identifiers through WMI: one logical disk's volume serial number, the MAC
 * address of the first IP-enabled network adapter, and the first processor's ProcessorId. The
 * methods are static, share no state and can be called in any order. Each one turns failure into a
 * return value instead of throwing: a fixed marker string for disk and CPU, null for the MAC, so
 * callers have to check for those values.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace MachineInfo
{
    public class GetInfo
    {
        public static string GetVolumeSerial(string strDriveLetter)
        {
            try
            {
                // A null or empty letter falls back to "C", so the query becomes
                // win32_logicaldisk.deviceid="C:".
                if ((strDriveLetter == "") || (strDriveLetter == null))
                    strDriveLetter = "C";

                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
                // An unknown drive makes Get throw, and a null serial makes ToString throw; either
                // way the catch returns "empty-disk".
                disk.Get();

                return disk["VolumeSerialNumber"].ToString();
            }
            catch
            {
                return "empty-disk";
            }
        }
        public static string GetMACAddress()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                String MACAddress = String.Empty;
                foreach (ManagementObject mo in moc)
                {
                    // Once a MAC is found, later adapters are skipped but are still disposed at
                    // the end of each pass.
                    if (MACAddress == String.Empty)  // only return MAC Address from first card
                    {
                        // If no adapter is IP-enabled, the result stays empty and "" is returned,
                        // not null; a null IPEnabled value makes the cast throw, giving null.
                        if ((bool)mo["IPEnabled"] == true) MACAddress = mo["MacAddress"].ToString();
                    }
                    mo.Dispose();
                }

                // Strips separators, e.g. "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E".
                MACAddress = MACAddress.Replace(":", "");
                return MACAddress;
            }
            catch
            {
                return null;
            }
        }

        public static string GetCPUId()
        {
            string cpuInfo = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_processor");
                if (mc == null)
                {
                    cpuInfo = "no";
                    return cpuInfo;
                    
                }
                else
                {

                    ManagementObjectCollection moc = mc.GetInstances();
                    if (moc == null)
                    {
                        
                        cpuInfo = "no";
                        return cpuInfo;
                    }
                    else
                    {
                        foreach (ManagementObject mo in moc)
                        {
                            // Only the first non-empty ProcessorId is kept. A null value throws
                            // inside ToString and returns "no m/b serial" at once.
                            if (cpuInfo == string.Empty)
                            {
                                try
                                {
                                   cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                                }

                                catch
                                {
                                    cpuInfo = "no m/b serial";
                                    return cpuInfo;
                                    
                                }
                            }
                        }

                        // Reached with an empty result when no processor instance gave a non-empty
                        // ProcessorId.
                        if (string.IsNullOrEmpty(cpuInfo))
                        {
                            cpuInfo = "no cou serial";
                            return cpuInfo;
                           
                        }
                        else
                        {
                            
                            return cpuInfo;
                        }
                    }
                }
            }
            catch
            {
                // Any other WMI failure outside the inner try ends here.
                cpuInfo = "errSerStatus";
                return cpuInfo;
            }
        }
    }
}
