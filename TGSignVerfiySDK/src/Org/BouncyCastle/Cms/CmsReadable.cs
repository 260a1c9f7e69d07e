/*
 * Internal contract for CMS content that is read through an input stream.
 */
using System.IO;

namespace Org.BouncyCastle.Cms
{
	internal interface CmsReadable
	{
		Stream GetInputStream();
	}
}
