/*
 * Declares an internal data-access class that has no members.
 */
using Ixmefen.DBUtility;
using Ixmefen.Model;
using System.Data.SqlClient;

namespace Ixmefen.DAL.MyDestoktop
{
    class AgenceDA
    {
    }
}
