using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// System → Network Info: this machine's network interfaces, each with its addresses.
    /// </summary>
    static class ClassNetworkInfo
    {
        /// <summary>
        /// Empties the menu down to a placeholder child, so it shows as a submenu and is filled
        /// afresh when it opens.
        /// </summary>
        public static void initNetworkInfoMenu(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Clear();
            menu.DropDownItems.Add("Cica");
        }

        /// <summary>
        /// One item per interface, green when it is up, red otherwise; under it the MAC and IP
        /// addresses.
        /// </summary>
        public static void networkInfoMenu_DropDownOpening(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Clear();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                ToolStripMenuItem niItem = SubMenu.newItem(ni.Name + " [" + ni.NetworkInterfaceType.ToString() + "]", null);
                niItem.Image = ni.OperationalStatus == OperationalStatus.Up ? Properties.Resources.greensignal : Properties.Resources.redsignal;
                niItem.DropDown.Font = menu.DropDown.Font;

                string mac = ni.GetPhysicalAddress().ToString();
                if (mac != "")
                    niItem.DropDownItems.Add(SubMenu.newItem(mac, null));
                foreach (UnicastIPAddressInformation address in ni.GetIPProperties().UnicastAddresses)
                    niItem.DropDownItems.Add(SubMenu.newItem(address.Address.ToString(), null));

                menu.DropDownItems.Add(niItem);
            }

            if (menu.DropDownItems.Count == 0)
                SubMenu.addEmptyMenu(menu);
        }
    }
}
