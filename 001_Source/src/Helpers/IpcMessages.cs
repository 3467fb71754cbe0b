using System;
using System.Runtime.InteropServices;

namespace Alrolix.Installer.Helper.Helpers
{
    #region Structures

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct DriverStatus
    {
        public byte bDriverError;
        public byte bIDEStatus;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] bReserved;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] dwReserved;
    }

    [Serializable]
    public struct HardDiskInfo
    {
        public string ModuleNumber;
        public string Firmware;
        public string SerialNumber;
        public UInt32 Capacity;
    }

    #endregion

    #region IPC Messages

    /// <summary>
    /// Messages exchanged with the service
    /// </summary>
    public enum IPCMSG
    {
        ADD_PASSWORD,
        ADD_SCHED_ITEM,
        ADD_SESSION,
        ALLOW_OOPS,
        ALLOW_REGISTRY,
        ALLOW_ROLLBACK,
        APP_CONFIG_READ,
        APP_CONFIG_WRITE,
        CANCEL_REBOOT,
        CANCEL_SHUTDOWN,
        CANCEL_UPDATES,
        CC_RELEASE_LICENSE = 11,
        CC_WRITE_REGISTER_INFO = 12,
        CCC_REGISTER,
        CHANGE_PASSWORD,
        CLONE_SESSION,
        CONTINUE = 16,
        CREATE_PERSIST_STORAGE_FILE,
        CREATE_TEMP_STORAGE_FILE,
        DELETE_PERSIST_STORAGE_FILE,
        DELETE_SCHED_ITEM,
        DELETE_SESSION,
        DELETE_TEMP_STORAGE_FILE,
        DOWNLOAD_UPDATES,
        ENABLE_IMAGING_MODE,
        ENABLE_INPUT,
        ENABLE_PROTECTION,
        ENABLE_STEALTH,
        ENABLE_USB_BLOCKING,
        EVENT_LOG_WRITE,
        GET_ACTIVE_SESSION,
        GET_CAPABILITIES,
        GET_CCC_CONNECTION_STATUS,
        GET_CLIENT_ID,
        GET_CONFIG_MASK,
        GET_CTRL_CNTR_ADDR,
        GET_DOWNLOAD_PROGRESS,
        GET_DRIVES,
        GET_HARDWARE_HASH,
        GET_STEALTH_MODE,
        GET_INPUT_STATUS,
        GET_INSTALLATION_STATUS,
        GET_LANGUAGE_FILE,
        GET_NEXT_PHONEHOME,
        GET_LAST_SPAM_MESSAGE,
        GET_NEXT_UPDATE,
        GET_PERSIST_STORAGE_INFO,
        GET_PLATFORM_INFORMATION,
        GET_PROTECTION_MODE,
        GET_REGISTRATION_STATUS,
        GET_REPARSE,
        GET_REPARSE_LIST,
        GET_SCHED_ITEM,
        GET_SESSION_MASK,
        GET_SESSION_STATS,
        GET_SYSTEM_HEALTH,
        GET_SYSTEM_OSINFO,
        GET_UPDATE = 57,
        GET_UPDATE_INFORMATION,
        GET_WORLD,
        INITIATE_TRIAL,
        INSTALL_UPDATES,
        MANUAL_REGISTER,
        NO_ACTION,
        NO_ACTION_REPLY,
        ONLINE_REGISTER,
        OOPS,
        OOPS_PROCEED,
        OOPS_TO_ENABLE,
        PERFORM_UNINSTALL = 105,
        REBOOT = 69,
        REGISTER_ME_TO_SVC,
        REGISTRY_READ,
        REGISTRY_WRITE,
        REMOTE_EXECUTE,
        REMOVE_PASSWORD,
        ROLLBACK,
        SEND_LICCHECK_DATA,
        SET_ACTIVE_SESSION,
        SET_CLIENT_ID,
        SET_CONFIG_MASK,
        SET_CTRL_CNTR_ADDR,
        GET_DEBUG_STATE = 106,
        SET_DEBUG_STATE = 107,
        SET_INSTALLATION_STATUS = 81,
        SET_LANGUAGE_FILE,
        SET_NEXT_PHONEHOME,
        SET_LAST_SPAM_MESSAGE,
        ACTIVATE_CP_GINA = 108,
        SET_NEXT_UPDATE = 85,
        GET_LICENSE_INFORMATION = 86,
        SET_PERSIST_STORAGE_LETTER = 87,
        SET_PERSIST_STORAGE_OPTIONS,
        SET_PROTECTION_MODE,
        SET_REGISTRATION_STATUS,
        SET_REPARSE,
        SET_REPARSE_LIST,
        SET_SERVER_IPPORT,
        SET_UPDATE,
        SET_UPDATE_INFORMATION,
        GET_WINDOWS_UPDATE = 109,
        SET_WINDOWS_UPDATE = 110,
        SHUTDOWN = 96,
        SNOOZE_POWER_ACTION,
        SUBSCRIBE,
        UNREGISTER_ME_FROM_SVC,
        UNSUBSCRIBE,
        UPDATE_SESSION,
        UPDATE_SUBSCRIBER,
        VALIDATE_SERIALNUMBER,
        WOL,
        CC_REQUEST_LICENSE = 112,
        CONFIRM_COMMUNICATIONS_PORT = 113,
        CC_REQUEST_CLIENT_PHONEHOME = 114,
        GET_COMMUNICATIONS_PORT = 115,
        PRE_WIN_UPDATE_NOTIFICATION = 116,
        CC_GUI_CONNECTION_ALLOWED = 117,
        CC_GET_FULL_CLIENT_LIST = 118,
        CC_ADD_NEW_GROUP = 119,
        CC_UPDATE_GROUP = 120,
        CC_SAVE = 121,
        CC_MOVE_GROUP = 122,
        CC_CHECK_FOR_UPDATES = 123,
        CC_CLIENT_ENABLE_PROTECTION = 124,
        CC_UPDATE_CCGUI_MACHINE = 125,
        CC_CLIENT_SHUTDOWN_RESTART = 126,
        CC_CLIENT_CANCEL_DELAYED_SHUTDOWN_RESTART = 127,
        CC_DELETE_CLIENTS = 128,
        CC_CLIENT_REMOTE_EXECUTE = 129,
        CC_LOG_LIST = 130,
        CC_LOG_GET_FILE = 131,
        CC_SCHEDULE_CUSTOM_ACTION_ADD_UPDATE = 132,
        CC_SCHEDULE_GET = 133,
        CC_SCHEDULE_CUSTOM_ACTION_DELETE = 134,
        GET_FIREWIRE_STATUS = 137,
        SET_FIREWIRE_STATUS = 136,
        GET_USB_STATUS = 138,
        VALIDATE_PASSWORD = 139,
        CC_SCHEDULE_SAVE = 140,
        CC_GET_ALLOWED_CONNECTORS = 141,
        CC_ADD_ALLOWED_CONNECTOR = 142,
        CC_DELETE_ALLOWED_CONNECTOR,
        CC_VALIDATE_PASSWORD,
        CC_WAKE_ON_LAN,
        CC_STEALTH_MODE_ENABLE = 147,
        CC_STEALTH_MODE_DISABLE = 146,
        CC_USB_BLOCKING_ENABLE = 148,
        CC_USB_BLOCKING_DISABLE = 149,
        CC_KEYBOARD_MOUSE_BLOCK_DISABLED,
        CC_KEYBOARD_MOUSE_BLOCK_ENABLED = 151,
        CC_FIREWIRE_ENABLE = 152,
        CC_FIREWIRE_DISABLE = 153,
        KEYBOARD_MOUSE_NOTIFICATION = 154,
        CC_KEEP_ALIVE = 111,
        CC_CLIENT_INSTALL_CHECK_SCRM = 280
    }

    #endregion

    #region Delegates

    public delegate void MessageCallBack(string message);

    #endregion
}
