using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SolidWorks.GdtAnalysisSupport
{
	/// <summary>
	/// Read-only Stream over the caller's COM IStream, so a BinaryReader can read the record
	/// stream. The IStream is not released here: the caller owns it.
	/// </summary>
	internal class CComStream : Stream
	{
		private IStream _stm;

		public CComStream(IStream stm)
		{
			_stm = stm;
		}

		public override bool CanRead
		{
			get
			{
				return true;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return false;
			}
		}

		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override long Position
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Returns the count the IStream wrote to pcbRead: it may be less than asked, and 0 at the
		/// end. IStream.Read writes from the start of the array, so a read at an offset goes
		/// through a temporary array.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			byte[] target = (offset == 0) ? buffer : new byte[count];
			IntPtr pcbRead = Marshal.AllocCoTaskMem(4);
			try
			{
				Marshal.WriteInt32(pcbRead, 0);
				_stm.Read(target, count, pcbRead);
				int read = Marshal.ReadInt32(pcbRead);
				if (target != buffer)
				{
					Array.Copy(target, 0, buffer, offset, read);
				}
				return read;
			}
			finally
			{
				Marshal.FreeCoTaskMem(pcbRead);
			}
		}

		public override void Flush()
		{
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}
	}
}
