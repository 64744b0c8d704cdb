// Stands in for the host CAD system: the COM IStream it hands the record stream over in, here
// over a byte array.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace HostStandIn
{
	public class HostStream : IStream
	{
		private byte[] _data;
		private int _position;
		private int _maxRead;

		/// <summary>
		/// maxRead caps the bytes one Read returns, as a stream that hands over less than asked.
		/// </summary>
		public HostStream(byte[] data, int maxRead = int.MaxValue)
		{
			_data = data;
			_maxRead = maxRead;
		}

		public void Read(byte[] pv, int cb, IntPtr pcbRead)
		{
			int count = Math.Min(Math.Min(cb, _maxRead), _data.Length - _position);
			Array.Copy(_data, _position, pv, 0, count);
			_position += count;
			if (pcbRead != IntPtr.Zero)
			{
				Marshal.WriteInt32(pcbRead, count);
			}
		}

		public void Write(byte[] pv, int cb, IntPtr pcbWritten)
		{
			throw new NotSupportedException();
		}

		public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
		{
			throw new NotSupportedException();
		}

		public void SetSize(long libNewSize)
		{
			throw new NotSupportedException();
		}

		public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
		{
			throw new NotSupportedException();
		}

		public void Commit(int grfCommitFlags)
		{
			throw new NotSupportedException();
		}

		public void Revert()
		{
			throw new NotSupportedException();
		}

		public void LockRegion(long libOffset, long cb, int dwLockType)
		{
			throw new NotSupportedException();
		}

		public void UnlockRegion(long libOffset, long cb, int dwLockType)
		{
			throw new NotSupportedException();
		}

		public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
		{
			throw new NotSupportedException();
		}

		public void Clone(out IStream ppstm)
		{
			throw new NotSupportedException();
		}
	}
}
