/*
 * Numbers each product image or content kind with an explicit value. Members can be reordered
 * safely only if they keep their numbers, because the values are not consecutive.
 */
namespace NetworkPlanner.BusinessLogic {
    /* ProductType - Product image view types and content types */
    public enum ProductType {
        /// <summary>
        /// NotSpecified is zero, the value an unset field of this type holds.
        /// </summary>
        NotSpecified        = 0,
        ICSEthernet         = 1,
        RGEthernet          = 2,
        WirelessAP          = 3,
        RGWireless          = 4,
        EthernetConnection  = 5,
        HubEthernet         = 6,
        BridgeHPNA          = 7,
        BridgePLC           = 8,
        NicWirelessPcmcia   = 9,
        NicWirelessPci      = 10,
        NicWirelessUsb      = 11,
        NicEthernetPcmcia   = 12,
        NicEthernetPci      = 13,
        NicEthernetUsb      = 14,
        NicHpnaPcmcia       = 15,
        NicHpnaPci          = 16,
        NicHpnaUsb          = 17,
        NicWirelessBuiltin  = 18,
        NicEthernetBuiltin  = 19,
        NicPlcUsb           = 20,
        Notebook            = 21,
        /// <summary>
        /// The values 22 and 23 are not assigned, so Desktop follows Notebook at 24.
        /// </summary>
        Desktop             = 24,
        WinXPPro            = 25,
        WinXPHome           = 26,
        NotebookWireless    = 27,
        NotebookEthernet    = 28,
        DesktopEthernet     = 29,
        ConnectionEthernet  = 30,
        ConnectionWireless  = 31,
        ConnectionHpna      = 32,
        ConnectionPlc       = 33,
        PciToUsb            = 34,
        PCcardToUsb         = 35,
        NicHpnaBuiltIn      = 36,
        ICSComputerXPupgrade2K    = 37,
        ICSComputerXPupgradeOther = 38,
        /// <summary>
        /// ICSWireless stands apart at 100, above the block that ends at 38.
        /// </summary>
        ICSWireless         = 100,
    }
}
