/*
 * Declares managed COM bindings for stream buffer recording: a source is connected to a sink, the
 * sink creates recorders, and record control, attribute and composition interfaces sit alongside
 * the enums and structs their calls pass. Each interface is IUnknown-based, so its methods must
 * stay in the native vtable order. PreserveSig makes every method return its raw HRESULT as an int
 * instead of throwing, so callers must check it.
 */
using DirectShowLib.SBE;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DirectShowLib.SBE
{
	/// <summary>
	/// The Guid is the interface ID used when a COM object is cast to this type; a wrong value
	/// makes that cast fail.
	/// </summary>
	[ComImport]
	[SuppressUnmanagedCodeSecurity]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("9E259A9B-8815-42ae-B09F-221970B154FD")]
	public interface IStreamBufferRecComp
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Initialize([In][MarshalAs(UnmanagedType.LPWStr)] string pszTargetFilename, [In][MarshalAs(UnmanagedType.LPWStr)] string pszSBRecProfileRef);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Append([In][MarshalAs(UnmanagedType.LPWStr)] string pszSBRecording);

		/// <summary>
		/// Like Append, but also passes a start and a stop position as 64-bit integers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int AppendEx([In][MarshalAs(UnmanagedType.LPWStr)] string pszSBRecording, [In][MarshalAs(UnmanagedType.I8)] long rtStart, [In][MarshalAs(UnmanagedType.I8)] long rtStop);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetCurrentLength(out int pcSeconds);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Close();

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Cancel();
	}

	[ComImport]
	[SuppressUnmanagedCodeSecurity]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("ba9b6c99-f3c7-4ff2-92db-cfdd4851bf31")]
	public interface IStreamBufferRecordControl
	{
		/// <summary>
		/// prtStart is in/out, so the native side may overwrite it and the caller then sees the
		/// written value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Start([In, Out][MarshalAs(UnmanagedType.I8)] ref long prtStart);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int Stop([In][MarshalAs(UnmanagedType.I8)] long rtStop);

		/// <summary>
		/// MarshalAs Bool maps each flag to a 4-byte Win32 BOOL; phResult is a status code separate
		/// from the method's own return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetRecordingStatus(out int phResult, [MarshalAs(UnmanagedType.Bool)] out bool pbStarted, [MarshalAs(UnmanagedType.Bool)] out bool pbStopped);
	}

	[ComImport]
	[SuppressUnmanagedCodeSecurity]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("16CA4E03-FE69-4705-BD41-5B7DFC0C95F3")]
	public interface IStreamBufferRecordingAttribute
	{
		/// <summary>
		/// pbAttribute is a caller-owned buffer of cbAttributeLength bytes, read according to
		/// StreamBufferAttributeType.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int SetAttribute([In][MarshalAs(UnmanagedType.I4)] int ulReserved, [In][MarshalAs(UnmanagedType.LPWStr)] string pszAttributeName, [In] StreamBufferAttrDataType StreamBufferAttributeType, [In] IntPtr pbAttribute, [In][MarshalAs(UnmanagedType.I2)] short cbAttributeLength);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetAttributeCount([In][MarshalAs(UnmanagedType.I4)] int ulReserved, out short pcAttributes);

		/// <summary>
		/// pcbLength is in/out: the caller passes the size of the buffer at pbAttribute and reads
		/// back the value the native side writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetAttributeByName([In][MarshalAs(UnmanagedType.LPWStr)] string pszAttributeName, [In] int pulReserved, out StreamBufferAttrDataType pStreamBufferAttributeType, [In, Out] IntPtr pbAttribute, [In, Out] ref short pcbLength);

		/// <summary>
		/// The StringBuilder receives the name, so its capacity should cover the length passed in
		/// pcchNameLength, which is also written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int GetAttributeByIndex([In] short wIndex, [In] int pulReserved, [Out][MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszAttributeName, [In, Out] ref short pcchNameLength, out StreamBufferAttrDataType pStreamBufferAttributeType, IntPtr pbAttribute, [In, Out] ref short pcbLength);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int EnumAttributes(out IEnumStreamBufferRecordingAttrib ppIEnumStreamBufferAttrib);
	}

	[ComImport]
	[SuppressUnmanagedCodeSecurity]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("afd1f242-7efd-45ee-ba4e-407a25c9a77a")]
	public interface IStreamBufferSink
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int LockProfile([In][MarshalAs(UnmanagedType.LPWStr)] string pszStreamBufferFilename);

		/// <summary>
		/// The recorder comes back as a bare IUnknown object; cast it to the interface you need.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int CreateRecorder([In][MarshalAs(UnmanagedType.LPWStr)] string pszFilename, [In] RecordingType dwRecordType, [MarshalAs(UnmanagedType.IUnknown)] out object pRecordingIUnknown);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int IsProfileLocked();
	}

	[ComImport]
	[SuppressUnmanagedCodeSecurity]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("1c5bd776-6ced-4f44-8164-5eab0e98db12")]
	public interface IStreamBufferSource
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.I4)]
		int SetStreamSink([In] IStreamBufferSink pIStreamBufferSink);
	}

	/// <summary>
	/// The values are 0 and 1 in declared order and reach native code as ints, so reordering the
	/// members changes their meaning.
	/// </summary>
	public enum RecordingType
	{
		Content,
		Reference
	}

	/// <summary>
	/// The fields are laid out in declared order as five 64-bit counters, 40 bytes in all.
	/// </summary>
	public struct SBEPinData
	{
		public long cDataBytes;
		public long cSamplesProcessed;
		public long cDiscontinuities;
		public long cSyncPoints;

		public long cTimestamps;
	}

	/// <summary>
	/// The members run from 0 to 6 in declared order, DWord 0 through Guid 6, and go to native
	/// calls, so the order must stay.
	/// </summary>
	public enum StreamBufferAttrDataType
	{
		DWord,
		String,
		Binary,
		Bool,
		QWord,
		Word,
		Guid
	}

	public struct StreamBufferAttribute
	{
		/// <summary>
		/// pszName marshals as a pointer to a UTF-16 string, and pbAttribute points to cbLength
		/// bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pszName;

		public StreamBufferAttrDataType StreamBufferAttributeType;

		public IntPtr pbAttribute;

		public short cbLength;
	}

	public enum StreamBufferEventCode
	{
		/// <summary>
		/// The later members count up from 806, so StaleDataRead is 807 and PrimaryAudio is 813.
		/// </summary>
		TimeHole = 806,
		StaleDataRead,
		StaleFileDeleted,
		ContentBecomingStale,
		WriteFailure,
		ReadFailure,
		RateChanged,
		PrimaryAudio
	}
}
