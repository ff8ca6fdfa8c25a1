/*
 * Protobuf message with two optional fields, an item id and a quantity, each stored as a nullable
 * so that unset differs from zero. Reading an unset field gives 0, assigning any value marks it
 * set, and the ShouldSerialize methods let only set fields be written.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="ItemBase"), Serializable]
    public class ItemBase : IExtensible
    {
        private int? _nItemID;
        private uint? _nQuantity;
        private IExtension extensionObject;

        /// <summary>
        /// Keeps fields read from the wire whose tags this class does not declare, created only
        /// when asked for with createIfMissing.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private void ResetnItemID()
        {
            this.nItemIDSpecified = false;
        }

        private void ResetnQuantity()
        {
            this.nQuantitySpecified = false;
        }

        private bool ShouldSerializenItemID()
        {
            return this.nItemIDSpecified;
        }

        private bool ShouldSerializenQuantity()
        {
            return this.nQuantitySpecified;
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nItemID", DataFormat=DataFormat.TwosComplement)]
        public int nItemID
        {
            get
            {
                return (!this._nItemID.HasValue ? 0 : this._nItemID.Value);
            }
            set
            {
                this._nItemID = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nItemIDSpecified
        {
            get
            {
                return this._nItemID.HasValue;
            }
            set
            {
                // Acts only when the flag differs from the state: true on an unset field stores 0,
                // false drops the value. Example: nItemID = 5, then nItemIDSpecified = false,
                // reads back 0 and is not serialized.
                if (value == !this._nItemID.HasValue)
                {
                    this._nItemID = value ? ((int?) this.nItemID) : null;
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="nQuantity", DataFormat=DataFormat.TwosComplement)]
        public uint nQuantity
        {
            get
            {
                return (!this._nQuantity.HasValue ? 0 : this._nQuantity.Value);
            }
            set
            {
                this._nQuantity = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nQuantitySpecified
        {
            get
            {
                return this._nQuantity.HasValue;
            }
            set
            {
                if (value == !this._nQuantity.HasValue)
                {
                    this._nQuantity = value ? ((uint?) this.nQuantity) : null;
                }
            }
        }
    }
}
