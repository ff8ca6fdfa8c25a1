/*
 * Describes a lot event as a protobuf-net message with an optional role id (field 1) and an
 * optional event type (field 2). Both values live in nullable fields, and the public properties
 * read a default when unset. The Specified properties and the private ShouldSerialize and Reset
 * methods report and clear presence, so only set fields are written.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="LotEvent"), Serializable]
    public class LotEvent : IExtensible
    {
        private long? _nRoleID;
        private LotEventType? _nType;
        private IExtension extensionObject;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        private void ResetnType()
        {
            this.nTypeSpecified = false;
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private bool ShouldSerializenType()
        {
            return this.nTypeSpecified;
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                // Changes state only when presence flips: true on an unset id stores 0, and false
                // drops it to null.
                if (value == !this._nRoleID.HasValue)
                {
                    this._nRoleID = value ? ((long?) this.nRoleID) : null;
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nTypeSpecified
        {
            get
            {
                return this._nType.HasValue;
            }
            set
            {
                if (value == !this._nType.HasValue)
                {
                    // Turning presence on with no stored type records enmLotEvent_Null, the
                    // getter's fallback, as an explicit value.
                    this._nType = value ? ((LotEventType?) this.nType) : null;
                }
            }
        }

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return (!this._nRoleID.HasValue ? 0L : this._nRoleID.Value);
            }
            set
            {
                this._nRoleID = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nType", DataFormat=DataFormat.TwosComplement)]
        public LotEventType nType
        {
            get
            {
                // An unset type reads as enmLotEvent_Null, which only nTypeSpecified distinguishes
                // from an explicitly stored enmLotEvent_Null.
                return (!this._nType.HasValue ? LotEventType.enmLotEvent_Null : this._nType.Value);
            }
            set
            {
                this._nType = value;
            }
        }
    }
}
