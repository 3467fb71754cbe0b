/*
 * Describes XML-serializable command payloads: each subclass fixes a command code and a table
 * index, and the base derives a byte offset as the index times eight. Only the password and the
 * subclass data properties are serialized; the code, index and offset are marked XmlIgnore, so
 * they stay computed.
 */
using System;
using System.Xml.Serialization;

namespace Alrolix.Installer.Helper.DataModels
{
    public abstract class CommandModelBase
    {
        #region Public Properties

        [XmlIgnore]
        public abstract int Command { get; }

        [XmlElement("password")]
        public virtual string Password { get; set; }

        [XmlIgnore]
        public virtual int TocIndex { get { return 0; } }

        /// <summary>
        /// With the indexes below, RegistrationKeyModel gives 14 × 8 = 112 and ProtectionModel
        /// gives 11 × 8 = 88.
        /// </summary>
        [XmlIgnore]
        public virtual int TocOffset { get { return TocIndex * 8; } }
        #endregion
    }

    [Serializable]
    public class RegistrationKeyModel : CommandModelBase
    {
        #region Public Properties

        [XmlElement("serialnumber")]
        public string SerialNumber { get; set; }

        public override int Command { get { return 1; } }

        public override int TocIndex
        {
            get { return 14; }
        }
        #endregion
    }

    [Serializable]
    public class ProtectionModel : CommandModelBase
    {
        #region Public Properties

        [XmlElement("nextmode")]
        public bool ProtectionEnabled { get; set; }

        [XmlElement("currentmode")]
        public bool CurrentProtectionModeEnabled { get; set; }

        public override int Command { get { return 1; } }

        public override int TocIndex
        {
            get { return 11; }
        }
        #endregion
    }
}
