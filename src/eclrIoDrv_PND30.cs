/*
 * Presents an I/O driver surface derived from DcgNonGeneric, with calls to set up and open it,
 * then Begin/End-bracketed reads and writes of groups at byte offsets. In the shown code every
 * body is empty, each typed read returns zero, and Prolog returns true.
 */
using System;
using Eclr;

namespace Eclr.Pcos
{
	public class eclriodrv_pnd30 : DcgNonGeneric
	{
		public eclriodrv_pnd30()
		{
		}

		public void Init(IOGroup[] zInputGroups, IOGroup[] zOutputGroups)
		{
		}

		public void Open()
		{
		}

		public void Close()
		{
		}

		/// <summary>
		/// Returns true for any o, including null, because o is never read.
		/// </summary>
		public override bool Prolog(object o)
		{
			return true;
		}

		public override void Change(object o)
		{
		}

		public override void Epilog(object o)
		{
		}

		public void BeginReadAll()
		{

		}

		public void BeginReadGroup(int zIndex)
		{
		}

		/// <summary>
		/// Every typed read ignores its offset and returns 0, so reading after a write gives 0, not
		/// the written value.
		/// </summary>
		public sbyte ReadSByte(int zOffset)
		{
            return 0;
		}

		public short ReadInt16(int zOffset)
		{
            return 0;
		}

		public int ReadInt32(int zOffset)
		{
            return 0;
		}

		public byte ReadByte(int zOffset)
		{
            return 0;
		}

		public ushort ReadUInt16(int zOffset)
		{
			return 0;
		}

		public uint ReadUInt32(int zOffset)
		{
			return 0;
		}

		/// <summary>
		/// Neither pBuffer nor nCount is used, so the caller's buffer keeps its prior contents.
		/// </summary>
		public unsafe void ReadByteBuffer(int nOffset, Byte *pBuffer, int nCount)
		{
            return;
		}

		public void EndReadGroup()
		{
		}

		public void EndReadAll()
		{
		}

		public void BeginWriteAll()
		{
		}

		public void BeginWriteGroup(int zIndex)
		{
		}

		/// <summary>
		/// Typed writes store nothing; offset and value are discarded.
		/// </summary>
		public void WriteSByte(int zOffset, sbyte zValue)
		{
		}

		public void WriteInt16(int zOffset, Int16 zValue)
		{
		}

		public void WriteInt32(int zOffset, int zValue)
		{
		}

		public void WriteByte(int zOffset, byte zValue)
		{
		}

		public void WriteUInt16(int zOffset, UInt16 zValue)
		{
		}

		public void WriteUInt32(int zOffset, UInt32 zValue)
		{
		}
		
		/// <summary>
		/// pBuffer is never dereferenced, so its length and nCount are not checked here.
		/// </summary>
		public unsafe void WriteByteBuffer(int nOffset, Byte *pBuffer, int nCount)
		{
		}

		public void EndWriteGroup()
		{
		}

		public void EndWriteAll()
		{
		}
	}
}
