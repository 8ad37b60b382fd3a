// Stand-in for the SerialFinder WMI helper library: queries WMI through System.Management. Mono has
// no WMI, so the query fails there and "" comes back, as any failed lookup does.
using System.Management;

namespace SerialFinder
{
    public class Cpu_Bios
    {
        public string GetWmiDeviceSingleValue(string wmiClass, string property)
        {
            try
            {
                return Query(wmiClass, property);
            }
            catch
            {
                return "";
            }
        }

        // Kept apart so that a missing System.Management fails inside the try above.
        static string Query(string wmiClass, string property)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                foreach (ManagementObject o in searcher.Get())
                    if (o[property] != null) return o[property].ToString();
            return "";
        }
    }
}
