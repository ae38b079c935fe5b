/*
 * Holds mail recipients and converts them to MapiRecipDesc records for MAPI interop. Recipient
 * stores an address, an optional display name and a recipient type that defaults to To, and
 * RecipientCollection is a typed list of them. The collection's GetInteropRepresentation copies
 * every recipient into one unmanaged block owned by an InteropRecipientCollection. That object
 * must be disposed to free both the marshaled strings and the block.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace lanroVio
{
    public class Recipient
    {
        public string Address;
        public string DisplayName;
        public MapiMailMessage.RecipientType RecipientType = MapiMailMessage.RecipientType.To;

        public Recipient(string address) => this.Address = address;

        public Recipient(string address, string displayName)
        {
            this.Address = address;
            this.DisplayName = displayName;
        }

        public Recipient(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Address = address;
            this.RecipientType = recipientType;
        }

        public Recipient(
            string address,
            string displayName,
            MapiMailMessage.RecipientType recipientType)
        {
            this.Address = address;
            this.DisplayName = displayName;
            this.RecipientType = recipientType;
        }

        internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
        {
            MapiMailMessage.MAPIHelperInterop.MapiRecipDesc interopRepresentation = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();
            // Without a display name, the address goes into Name and Address is left unset;
            // otherwise both fields are filled.
            if (this.DisplayName == null)
            {
                interopRepresentation.Name = this.Address;
            }
            else
            {
                interopRepresentation.Name = this.DisplayName;
                interopRepresentation.Address = this.Address;
            }
            // The enum's numeric value is what the native record carries as the recipient class.
            interopRepresentation.RecipientClass = (int)this.RecipientType;
            return interopRepresentation;
        }
    }

    public class RecipientCollection : CollectionBase
    {
        /// <summary>
        /// Every Add overload funnels here, building a Recipient from its arguments first.
        /// </summary>
        public void Add(Recipient value) => this.List.Add(value);

        public void Add(string address) => this.Add(new Recipient(address));

        public void Add(string address, string displayName) => this.Add(new Recipient(address, displayName));

        public void Add(string address, MapiMailMessage.RecipientType recipientType) => this.Add(new Recipient(address, recipientType));

        public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType) => this.Add(new Recipient(address, displayName, recipientType));

        /// <summary>
        /// The cast assumes the list holds Recipient objects, as the Add overloads store.
        /// </summary>
        public Recipient this[int index] => (Recipient)this.List[index];

        internal RecipientCollection.InteropRecipientCollection GetInteropRepresentation() => new RecipientCollection.InteropRecipientCollection(this);

        /// <summary>
        /// Owns an unmanaged array of MapiRecipDesc, and Handle is usable only until Dispose.
        /// </summary>
        internal struct InteropRecipientCollection : IDisposable
        {
            private IntPtr _handle;
            private int _count;

            public InteropRecipientCollection(RecipientCollection outer)
            {
                this._count = outer.Count;
                // An empty collection allocates nothing and exposes a zero handle, so Dispose then
                // does nothing.
                if (this._count == 0)
                {
                    this._handle = IntPtr.Zero;
                }
                else
                {
                    int cb = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));
                    // One contiguous block of count times the struct size: three recipients of
                    // size cb take 3*cb bytes, laid out in list order.
                    this._handle = Marshal.AllocHGlobal(this._count * cb);
                    long ptr = (long)this._handle;
                    foreach (Recipient recipient in outer)
                    {
                        // false because the memory is fresh from AllocHGlobal, so there is no old
                        // content to free first.
                        Marshal.StructureToPtr<MapiMailMessage.MAPIHelperInterop.MapiRecipDesc>(recipient.GetInteropRepresentation(), (IntPtr)ptr, false);
                        ptr += (long)cb;
                    }
                }
            }

            public IntPtr Handle => this._handle;

            public void Dispose()
            {
                if (!(this._handle != IntPtr.Zero))
                    return;
                Type type = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
                int cb = Marshal.SizeOf(type);
                long ptr = (long)this._handle;
                for (int index = 0; index < this._count; ++index)
                {
                    // Frees the strings StructureToPtr allocated for each entry before the block
                    // itself is released.
                    Marshal.DestroyStructure((IntPtr)ptr, type);
                    ptr += (long)cb;
                }
                Marshal.FreeHGlobal(this._handle);
                // Zeroing the handle makes a second Dispose on this instance a no-op.
                this._handle = IntPtr.Zero;
                this._count = 0;
            }
        }
    }
}
