/*
 * Describes a give event as a protobuf-net message with two optional 64-bit ids (fields 1 and 2)
 * and repeated item and price lists (fields 3 and 4). Each id is held in a nullable field, so an
 * absent value can be told apart from an explicit zero. The public property reads 0 when the id is
 * absent. The matching Specified property and the private ShouldSerialize and Reset methods expose
 * and clear that presence, so only ids that were set are written. Unknown fields are kept in the
 * extension object.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="GiveEvent"), Serializable]
    public class GiveEvent : IExtensible
    {
        private long? _nGiveID;
        private long? _nReceiveID;
        /// <summary>
        /// Created once and never replaced, so it is never null, and callers and the deserializer
        /// add to this same instance.
        /// </summary>
        private readonly List<ItemBase> _arrItemBase = new List<ItemBase>();
        private readonly List<int> _arrPrice = new List<int>();
        private IExtension extensionObject;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private void ResetnGiveID()
        {
            this.nGiveIDSpecified = false;
        }

        private void ResetnReceiveID()
        {
            this.nReceiveIDSpecified = false;
        }

        private bool ShouldSerializenGiveID()
        {
            return this.nGiveIDSpecified;
        }

        private bool ShouldSerializenReceiveID()
        {
            return this.nReceiveIDSpecified;
        }

        [ProtoMember(3, Name="arrItemBase", DataFormat=DataFormat.Default)]
        public List<ItemBase> arrItemBase
        {
            get
            {
                return this._arrItemBase;
            }
        }

        [ProtoMember(4, Name="arrPrice", DataFormat=DataFormat.TwosComplement)]
        public List<int> arrPrice
        {
            get
            {
                return this._arrPrice;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="nGiveID", DataFormat=DataFormat.TwosComplement)]
        public long nGiveID
        {
            get
            {
                // An unset id reads as 0, so only nGiveIDSpecified tells an absent id from a
                // stored zero.
                return (!this._nGiveID.HasValue ? 0L : this._nGiveID.Value);
            }
            set
            {
                this._nGiveID = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nGiveIDSpecified
        {
            get
            {
                return this._nGiveID.HasValue;
            }
            set
            {
                // Acts only when presence would change. Setting true on an unset id stores the
                // getter's current value, 0, so the field becomes present as zero. Setting false
                // clears it to null. Setting the state it already has leaves any stored value
                // untouched.
                if (value == !this._nGiveID.HasValue)
                {
                    this._nGiveID = value ? ((long?) this.nGiveID) : null;
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nReceiveID", DataFormat=DataFormat.TwosComplement)]
        public long nReceiveID
        {
            get
            {
                return (!this._nReceiveID.HasValue ? 0L : this._nReceiveID.Value);
            }
            set
            {
                this._nReceiveID = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nReceiveIDSpecified
        {
            get
            {
                return this._nReceiveID.HasValue;
            }
            set
            {
                if (value == !this._nReceiveID.HasValue)
                {
                    // Same presence rule as nGiveIDSpecified: turning presence on for an unset id
                    // stores 0, and turning it off drops it to null.
                    this._nReceiveID = value ? ((long?) this.nReceiveID) : null;
                }
            }
        }
    }
}
