/*
 * Runs the driver through one session from a console program: set up with two input groups and one
 * output group, open, a Prolog/Change/Epilog pass, one read cycle and one write cycle on group 0,
 * then close.
 */
#:project ../src/eclrIoDrv_PND30.csproj
#:property AllowUnsafeBlocks=true
using System;
using Eclr;
using Eclr.Pcos;

unsafe class Host
{
	static void Main()
	{
		var driver = new eclriodrv_pnd30();
		driver.Init(new[] { new IOGroup(), new IOGroup() }, new[] { new IOGroup() });
		driver.Open();
		var o = new object();
		Console.WriteLine("Prolog: " + driver.Prolog(o));
		driver.Change(o);
		driver.Epilog(o);
		byte[] buffer = { 1, 2, 3, 4 };
		driver.BeginReadAll();
		driver.BeginReadGroup(0);
		Console.WriteLine($"Reads: {driver.ReadSByte(0)} {driver.ReadInt16(0)} {driver.ReadInt32(0)} {driver.ReadByte(0)} {driver.ReadUInt16(0)} {driver.ReadUInt32(0)}");
		// fixed pins the array so the pointer handed to the driver stays valid during the call.
		fixed (byte* p = buffer)
		{
			driver.ReadByteBuffer(0, p, buffer.Length);
		}
		Console.WriteLine("Buffer: " + string.Join(" ", buffer));
		driver.EndReadGroup();
		driver.EndReadAll();
		driver.BeginWriteAll();
		driver.BeginWriteGroup(0);
		driver.WriteSByte(0, -1);
		driver.WriteInt16(0, -2);
		driver.WriteInt32(0, -3);
		driver.WriteByte(0, 4);
		driver.WriteUInt16(0, 5);
		driver.WriteUInt32(0, 6);
		fixed (byte* p = buffer)
		{
			driver.WriteByteBuffer(0, p, buffer.Length);
		}
		driver.EndWriteGroup();
		driver.EndWriteAll();
		driver.Close();
	}
}
