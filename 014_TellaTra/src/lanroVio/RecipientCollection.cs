/*
 * Keeps Recipient objects in a CollectionBase list, with Add overloads that build a Recipient from
 * the given parts. It turns the whole list into one unmanaged array of MapiRecipDesc entries,
 * exposed through Handle and released by Dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using static lanroVio.MapiMailMessage.MAPIHelperInterop;

namespace lanroVio
{
	public class RecipientCollection : CollectionBase
	{
		public void Add(Recipient value) => List.Add(value);

		public void Add(string address) => Add(new Recipient(address));

		public void Add(string address, string displayName) =>
			Add(new Recipient(address, displayName));

		public void Add(string address, MapiMailMessage.RecipientType recipientType) =>
			Add(new Recipient(address, recipientType));

		public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType) =>
			Add(new Recipient(address, displayName, recipientType));

		public Recipient this[int index] => (Recipient)List[index];

		internal InteropRecipientCollection GetInteropRepresentation() =>
			new InteropRecipientCollection(this);

		internal struct InteropRecipientCollection : IDisposable
		{
			private IntPtr _handle;
			private int _count;

			public InteropRecipientCollection(RecipientCollection outer)
			{
				_count = outer.Count;
				if (_count == 0)
				{
					_handle = IntPtr.Zero;
					return;
				}

				int size = Marshal.SizeOf<MapiRecipDesc>();
				// Allocates one contiguous block of count times size bytes. With 3 recipients, the
				// entries sit at Handle, Handle+size and Handle+2·size. An empty collection
				// allocates nothing and Handle stays zero.
				_handle = Marshal.AllocHGlobal(_count * size);
				long position = _handle;
				foreach (Recipient recipient in outer)
				{
					Marshal.StructureToPtr(recipient.GetInteropRepresentation(), (IntPtr)position, false);
					position += size;
				}
			}

			public IntPtr Handle => _handle;

			public void Dispose()
			{
				if (_handle != IntPtr.Zero)
				{
					Type describeType = typeof(MapiRecipDesc);
					int size = Marshal.SizeOf(describeType);
					// DestroyStructure frees the memory that marshaling gave each entry's string
					// members, before the block itself is freed. The loop leaves _count at -1,
					// hence the reset, and the zeroed handle makes a repeated Dispose on this
					// value do nothing.
					for (long integer = _handle; _count-- > 0; integer += size)
						Marshal.DestroyStructure((IntPtr)integer, describeType);
					Marshal.FreeHGlobal(_handle);
					_handle = IntPtr.Zero;
					_count = 0;
				}
			}
		}
	}
}
