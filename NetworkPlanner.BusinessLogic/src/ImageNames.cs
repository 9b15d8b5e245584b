// ImageNames.cs
//
// Image name lookup used to generate the diagram for a given solution.
using System;

namespace NetworkPlanner.BusinessLogic 
{
    // NIC image lookup; NIC location selects the plain or ICS image
    internal class ImageNames
    {
        /// <summary>
        /// Columns are desktop plain, desktop ICS, notebook plain and notebook ICS. The null row
        /// is the built-in phone-line adapter, which has no picture of its own.
        /// </summary>
        private static string[,] nicTable = new string[,]
        {
            {"wireless_pci",          "wireless_pci_ics",          "wireless_pcmcia",          "wireless_pcmcia_ics"},
            {"wireless_usb_desktop",  "wireless_usb_desktop_ics",  "wireless_usb_notebook",    "wireless_usb_notebook_ics"},
            {"wired_pci",             "wired_pci_ics",             "wired_pcmcia",             "wired_pcmcia_ics"},
            {"wired_usb_desktop",     "wired_usb_desktop_ics",     "wired_usb_notebook",       "wired_usb_notebook_ics"},
            {"hpna_pci",              "hpna_pci_ics",              "hpna_pcmcia",              "hpna_pcmcia_ics"},
            {"hpna_usb_desktop",      "hpna_usb_desktop_ics",      "hpna_usb_notebook",        "hpna_usb_notebook_ics"},
            {null,null,null,null},
            {"plc_usb_desktop",       "plc_usb_desktop_ics",       "plc_usb_notebook",         "plc_usb_notebook_ics"}
        };

        /// <summary>
        /// Left selects the plain image column. Right and Third select the ICS column, and Third
        /// also switches Ethernet NICs to their NIC3_ images.
        /// </summary>
        public enum NicLoc { Left=0, Right=1, Third=2 };

        /// <summary>
        /// Returns the image key for a NIC. The product type picks the table row, with PCI and
        /// PCMCIA variants sharing one, and the location and form factor pick the column. For
        /// example, NicWirelessUsb on a notebook at Right gives row 1 and column 1 + 2 = 3, which
        /// is wireless_usb_notebook_ics.
        /// </summary>
        public static string Nic(ProductType type, bool isDesktop, NicLoc location)
        {
            // Resolve indexing in image table
            int row, col;
            switch(type)
            {
                case ProductType.NicWirelessPcmcia:
                case ProductType.NicWirelessPci:
                    row = 0;
                    break;

                case ProductType.NicWirelessUsb:
                    row = 1;
                    break;

                case ProductType.NicEthernetPcmcia:
                case ProductType.NicEthernetPci:
                    // Ethernet NICs in the third ICS slot skip the table and return a dedicated
                    // name chosen only by form factor.
                    if (location == NicLoc.Third)
                        return( (isDesktop) ? "NIC3_wired_pci" : "NIC3_wired_pcmcia");
                    else
                        row = 2;
                    break;

                case ProductType.NicEthernetUsb:
                    if (location == NicLoc.Third)
                        return( (isDesktop) ? "NIC3_wired_usb_desktop" : "NIC3_wired_usb_notebook");
                    else
                        row = 3;
                    break;

                case ProductType.NicHpnaPcmcia:
                case ProductType.NicHpnaPci:
                    row = 4;
                    break;

                case ProductType.NicHpnaUsb:
                    row = 5;
                    break;

                // Built-in HPNA maps to the all-null row, so the caller gets null and DrawElement
                // draws nothing.
                case ProductType.NicHpnaBuiltIn:
                    row = 6;
                    break;

                case ProductType.NicPlcUsb:
                    row = 7;
                    break;

                // Every other type throws, including the built-in Ethernet and wireless adapters,
                // which DrawNICs screens out for NIC1 before calling.
                default:
                    throw new ArgumentOutOfRangeException("type", type, "Unknown NIC ProductType");
            }
            // The column is 0 or 1 for a desktop and is shifted by 2 for a notebook.
            col = (location == NicLoc.Left) ? 0 : 1;
            if (isDesktop == false)
                col += 2;
            return nicTable[row,col];
        }

        /// <summary>
        /// Primary computers get right-facing waves and all others left-facing waves.
        /// </summary>
        public static string Waves(bool isPrimary)
        {
            return (isPrimary) ? @"waves_right" : @"waves_left";
        }
    }
 }
