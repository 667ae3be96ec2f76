/*
 * xUnit tests that pin down what the driver does with data: Init accepts a null and an empty group
 * array, every read returns 0 and leaves a buffer untouched, writes do not show up in later reads,
 * and Prolog returns true even for null.
 */
using Eclr;
using Eclr.Pcos;
using Xunit;

public unsafe class DriverTests
{
	/// <summary>
	/// xUnit builds a new class instance for each test, so each test gets its own driver; none of
	/// the read, write or Prolog tests calls Init or Open first.
	/// </summary>
	eclriodrv_pnd30 driver = new eclriodrv_pnd30();

	[Fact]
	public void SetUpTakesNullAndEmptyGroups()
	{
		driver.Init(null, new IOGroup[0]);
		driver.Open();
		driver.Close();
	}

	[Fact]
	public void ReadGivesZeroAndKeepsBuffer()
	{
		byte[] buffer = { 7, 8 };
		driver.BeginReadAll();
		driver.BeginReadGroup(0);
		Assert.All(new long[] { driver.ReadSByte(0), driver.ReadInt16(0), driver.ReadInt32(0), driver.ReadByte(0), driver.ReadUInt16(0), driver.ReadUInt32(0) }, v => Assert.Equal(0, v));
		fixed (byte* p = buffer)
		{
			driver.ReadByteBuffer(0, p, 2);
		}
		driver.EndReadGroup();
		driver.EndReadAll();
		Assert.Equal(new byte[] { 7, 8 }, buffer);
	}

	[Fact]
	public void WrittenValuesAreDropped()
	{
		byte[] buffer = { 9 };
		driver.BeginWriteAll();
		driver.BeginWriteGroup(0);
		driver.WriteSByte(0, 1);
		driver.WriteInt16(0, 1);
		driver.WriteInt32(0, 1);
		driver.WriteByte(0, 1);
		driver.WriteUInt16(0, 1);
		driver.WriteUInt32(0, 1);
		fixed (byte* p = buffer)
		{
			driver.WriteByteBuffer(0, p, 1);
		}
		driver.EndWriteGroup();
		driver.EndWriteAll();
		Assert.Equal(0, driver.ReadInt32(0));
	}

	[Fact]
	public void DownloadChangeCompletes()
	{
		Assert.True(driver.Prolog(null));
		Assert.True(driver.Prolog(new object()));
		driver.Change(null);
		driver.Epilog(null);
	}
}
