// Stands in for DirectShowLib.SBE.IEnumStreamBufferRecordingAttrib (DirectShow recording-attribute enumerator), named by IStreamBufferRecordingAttribute.EnumAttributes; no member is used.
namespace DirectShowLib.SBE
{
	public interface IEnumStreamBufferRecordingAttrib
	{
	}
}
