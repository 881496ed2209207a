// The namespace Ixmefen.DBUtility.Utility: FormPublish.6.cs imports it (using Ixmefen.DBUtility.Utility;)
// and uses nothing from it, so it is declared here with no members.
namespace Ixmefen.DBUtility.Utility
{
}
