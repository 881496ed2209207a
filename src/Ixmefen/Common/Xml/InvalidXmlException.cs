/*
 * Declares an exception type deriving from VLException, adding no members or constructors of its
 * own.
 */
namespace Ixmefen.Common.Xml
{
    using System.Xml;

    public class InvalidXmlException : VLException
    {
    }
}
