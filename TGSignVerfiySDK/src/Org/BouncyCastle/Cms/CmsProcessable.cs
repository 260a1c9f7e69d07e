/*
 * Contract for CMS content that writes itself to a stream; GetContent is obsolete.
 */
using System.IO;

namespace Org.BouncyCastle.Cms
{
	public interface CmsProcessable
	{
        void Write(Stream outStream);

        [System.Obsolete]
        object GetContent();
    }
}
