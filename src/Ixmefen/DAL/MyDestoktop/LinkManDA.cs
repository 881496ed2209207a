/*
 * Reads and writes contact records and the contact types that group them, each call running one
 * named SQL Server stored procedure through SqlHelper with its shared connection string. Queries
 * hand back a whole DataSet, a single LinkManInfo mapped from a reader, or a type name string,
 * while writes return nothing. Add and update get their parameter arrays from two private helpers
 * that first ask SqlHelper for an array cached under the procedure name and build and cache one
 * only on a miss. The public methods then fill that array by fixed index. The class keeps no
 * fields, so the only state shared between calls is SqlHelper's parameter cache.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;


namespace Ixmefen.DAL.MyDestoktop
{
    public class LinkManDA
    {
        public DataSet GetLinkManType(string staffId)
        {
            SqlParameter parameter = new SqlParameter("@staffId", SqlDbType.VarChar);
            parameter.Value = staffId;

            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetLinkManType", parameter);
            }
            catch (Exception exception)
            {
                throw exception;
            }
           
        }

        public DataSet GetLinkManByTypeId(int id)
        {
            SqlParameter parameter = new SqlParameter("@typeid", SqlDbType.Int);
            parameter.Value = id;

            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetLinkManMsg", parameter);
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// The empty DataSet made first is always overwritten by the call's result. If the call
        /// fails, the exception propagates instead, so the caller never receives that empty set.
        /// </summary>
        public DataSet GetLinkManByStaffId(string staffId)
        {
            SqlParameter parameter = new SqlParameter("@staffId", SqlDbType.VarChar);
            parameter.Value = staffId;
            DataSet dt = new DataSet();

            try
            {
                dt = SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetAllLinkManByStaffId", parameter);
                return dt;
            }
            catch (Exception exception)
            {
                throw exception;
            }
 
        }

        /// <summary>
        /// Runs the same procedure as GetLinkMan but returns the raw DataSet instead of mapping a
        /// row.
        /// </summary>
        public DataSet GetLinkManById(int id)
        {
            SqlParameter parameter = new SqlParameter("@id", SqlDbType.Int);
            parameter.Value = id;

            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetLinkManById", parameter);
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// Maps only the first row of the reader into a new LinkManInfo and returns null when the
        /// procedure yields no rows. Id is never assigned from the row, so the returned object
        /// keeps whatever Id LinkManInfo starts with.
        /// </summary>
        public LinkManInfo GetLinkMan(int id)
        {
            SqlParameter parameter = new SqlParameter("@id", SqlDbType.Int);
            LinkManInfo lm = new LinkManInfo();
            parameter.Value = id;
            using (SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetLinkManById", parameter))
            {
                if (reader.Read())
                {
                    // Convert.ToString turns a database NULL into an empty string, so missing text
                    // columns come back empty rather than null. Convert.ToInt32 on a NULL TypeId
                    // would throw instead.
                    lm.Name = Convert.ToString(reader["Name"]);
                    lm.Type = Convert.ToInt32(reader["TypeId"]);
                    lm.Fax = Convert.ToString(reader["Fax"]);
                    lm.Position = Convert.ToString(reader["Posistion"]);
                    lm.Phone = Convert.ToString(reader["FixedPhone"]);
                    lm.Mobile = Convert.ToString(reader["MobilePhone"]);
                    lm.Post = Convert.ToString(reader["Post"]);
                    lm.Email = Convert.ToString(reader["Email"]);
                    lm.Address = Convert.ToString(reader["Address"]);
                    lm.Description = Convert.ToString(reader["Description"]);
                    
                    // Returning inside the using block still disposes the reader before the value
                    // leaves the method.
                    return lm;
                }
            }

            return null;
        }

        /// <summary>
        /// Values are set by position, so each index here must match the order built in
        /// SetUpdateLinkManProcedureParameter. Id goes at 0, Type at 1, Name at 2, and so on
        /// through Description at 10.
        /// </summary>
        public void UpdateLinkMan(LinkManInfo lmInfo)
        {
           SqlParameter[] paramters = SetUpdateLinkManProcedureParameter("oalmUpdateLinkMan");
            paramters[0].Value = lmInfo.Id;
            paramters[1].Value = lmInfo.Type;
            paramters[2].Value = lmInfo.Name;
            paramters[3].Value = lmInfo.Fax;
            paramters[4].Value = lmInfo.Position;
            paramters[5].Value = lmInfo.Phone;
            paramters[6].Value = lmInfo.Mobile;
            paramters[7].Value = lmInfo.Post;
            paramters[8].Value = lmInfo.Email;
            paramters[9].Value = lmInfo.Address;
            paramters[10].Value = lmInfo.Description;

            try
            {
                // The procedure name passed here must be the same string used as the cache key
                // above, so that the filled array matches this procedure.
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmUpdateLinkMan", paramters);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            
        }

        public void AddLinkMan(LinkManInfo lmInfo)
        {
            SqlParameter[] paramters = SetAddLinkManProcedureParameter("oalmAddLinkMan");
            paramters[0].Value = lmInfo.Type;
            paramters[1].Value = lmInfo.Name;
            paramters[2].Value = lmInfo.Fax;
            paramters[3].Value = lmInfo.Position;
            paramters[4].Value = lmInfo.Phone;
            paramters[5].Value = lmInfo.Mobile;
            paramters[6].Value = lmInfo.Post;
            paramters[7].Value = lmInfo.Email;
            paramters[8].Value = lmInfo.Address;
            paramters[9].Value =  lmInfo.Description;

            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmAddLinkMan", paramters);
            }
            catch (Exception exception )
            {
                throw exception;
            }
           
        }

        public void DelLinkManById(int id)
        {
            SqlParameter parameter = new SqlParameter("@id", SqlDbType.Int);
            parameter.Value = id;
            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmDelLinkMan", parameter);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public void AddLinkManType(LinkManTypeInfo lt)
        {
          SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@type",SqlDbType.VarChar),
                new SqlParameter("@staffId",SqlDbType.VarChar)
            };
            parameters[0].Value = lt.Type;
            parameters[1].Value = lt.StaffId;
            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmAddType", parameters);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public void UpdateLinkManType(int id, string type)
        {
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id",SqlDbType.Int),
                new SqlParameter("@type",SqlDbType.VarChar)
            };
            parameters[0].Value = id;
            parameters[1].Value = type;
            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmUpdateType", parameters);
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// Deletes the type row by id through its own procedure. Whatever that procedure does with
        /// contacts still pointing at the type is outside this method.
        /// </summary>
        public void DelLinkManType(int id)
        {
            SqlParameter parameter = new SqlParameter("@id", SqlDbType.Int);
            parameter.Value = id;
            try
            {
                SqlHelper.ExecuteNonQuery(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmDelLinkManType", parameter);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Returns the Type column of the first matching row, or null when no row matches. A NULL
        /// Type comes back as an empty string because of Convert.ToString.
        /// </summary>
        public string GetLinkManTypeName(int id)
        {
            SqlParameter parameter = new SqlParameter("@id", SqlDbType.Int);
            parameter.Value = id;
            using(SqlDataReader reader = SqlHelper.ExecuteReader(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmGetLinkManTypeById", parameter))
            {
                if (reader.Read())
                    return Convert.ToString(reader["Type"]);
            }
            return null;
        }

        /// <summary>
        /// The array order (name, tel, staffid) differs from the argument order. Because the
        /// command is a stored procedure, SqlClient binds the parameters by name, so the two orders
        /// need not agree.
        /// </summary>
        public DataSet LinkManIndex(string staffId, string name, string tel)
        {
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@name",SqlDbType.VarChar),
                new SqlParameter("@tel",SqlDbType.VarChar),
                new SqlParameter("@staffid",SqlDbType.VarChar)
            };
            parameters[0].Value = name;
            parameters[1].Value = tel;
            parameters[2].Value = staffId;
            try
            {
                return SqlHelper.ExecuteDataset(SqlHelper.ConnectionString, CommandType.StoredProcedure, "oalmLinkManIndex", parameters);
            }
            catch (Exception exection)
            {
                throw exection;
            }

        }


        /// <summary>
        /// On a cache hit the cached array is returned untouched. On a miss it builds the
        /// eleven-parameter layout for the update procedure and caches it under the procedure name.
        /// The name is only a key, so any other name passed in would get this same layout cached
        /// under it.
        /// </summary>
        private SqlParameter[] SetUpdateLinkManProcedureParameter(string procedure)
        {
            SqlParameter[] parameters = SqlHelper.GetCachedParameters(procedure);
            if (parameters == null)
            {
                parameters = new SqlParameter[]
                { 
                    new SqlParameter("@id",SqlDbType.Int),
                    new SqlParameter("@typeid", SqlDbType.Int),
                    new SqlParameter("@name", SqlDbType.VarChar),
                    new SqlParameter("@fax", SqlDbType.VarChar),
                    new SqlParameter("@posistion", SqlDbType.VarChar),                   
                    new SqlParameter("@fphone", SqlDbType.VarChar),
                    new SqlParameter("@mphone", SqlDbType.VarChar),
                    new SqlParameter("@post", SqlDbType.VarChar),
                    new SqlParameter("@email", SqlDbType.VarChar),
                    new SqlParameter("@address", SqlDbType.VarChar),
                    new SqlParameter("@desc", SqlDbType.VarChar)
                };
                // After this, later calls with the same procedure name skip construction and get
                // whatever SqlHelper's GetCachedParameters returns for that key.
                SqlHelper.CacheParameters(procedure, parameters);
            }
            return parameters;
        }

        private SqlParameter[] SetAddLinkManProcedureParameter(string procedure)
        {
            SqlParameter[] parameters = SqlHelper.GetCachedParameters(procedure);
            if (parameters == null)
            {
                parameters = new SqlParameter[]
                { 
                    new SqlParameter("@typeid", SqlDbType.Int),
                    new SqlParameter("@name", SqlDbType.VarChar),
                    new SqlParameter("@fax", SqlDbType.VarChar),
                    new SqlParameter("@posistion", SqlDbType.VarChar),                   
                    new SqlParameter("@fphone", SqlDbType.VarChar),
                    new SqlParameter("@mphone", SqlDbType.VarChar),
                    new SqlParameter("@post", SqlDbType.VarChar),
                    new SqlParameter("@email", SqlDbType.VarChar),
                    new SqlParameter("@address", SqlDbType.VarChar),
                    new SqlParameter("@desc", SqlDbType.VarChar)
                };
                SqlHelper.CacheParameters(procedure, parameters);
            }
            return parameters;
        }

    }
}
