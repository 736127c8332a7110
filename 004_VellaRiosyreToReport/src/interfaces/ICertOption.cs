/*
 * Exposes a Krypton generate button and the currently chosen options as a Hashtable.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Collections;

namespace VellaRio.syreToReport.interfaces
{
    public interface ICertOption
    {
        KryptonButton GenerateButton { get; }
        Hashtable GetOptions();
    }
}
