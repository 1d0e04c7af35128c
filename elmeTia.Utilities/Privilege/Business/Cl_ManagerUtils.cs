/*
 * Ties an entity to one of its int properties, chosen by a lambda, and treats that property as the
 * entity's id to choose between insert and update. A value of zero or less means new: GetCommand
 * then picks the save procedure and SetUserInfo adds insert audit parameters. Otherwise it picks
 * the update procedure and update audit parameters. AfterSave writes an id back into the same
 * property, so afterwards a new entity reads as existing and later calls take the update path.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;

#endregion

namespace elmeTia.Utilities.Privilege.Business
{
    internal class Cl_ManagerUtils<T> where T : class
    {
        private readonly PropertyInfo vrcPropertyInfo;
        private readonly T vrcEntity;

        /// <summary>
        /// Only a direct member access such as e =&gt; e.Id is accepted. A computed body like e
        /// =&gt; e.Id + 1 throws InvalidOperationException, and selecting a field rather than a
        /// property fails the PropertyInfo cast below.
        /// </summary>
        public Cl_ManagerUtils(T vrpEntity, Expression<Func<T, int>> vrpFieldSelector)
        {
            this.vrcEntity = vrpEntity;            

            Expression vrlExpression = vrpFieldSelector;

            if (vrlExpression is LambdaExpression)
            {
                vrlExpression = ((LambdaExpression) vrlExpression).Body;
            }

            switch (vrlExpression.NodeType)
            {
                case ExpressionType.MemberAccess:
                    this.vrcPropertyInfo = (PropertyInfo) ((MemberExpression) vrlExpression).Member;
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        public SqlCommand GetCommand(string vrpSaveProcedure, string vrpUpdateProcedure)
        {
            // The id is read fresh on each call, so the choice follows the entity's current value:
            // 0 or -1 gives the save procedure, and 15 gives the update procedure.
            int vrlEntityId = Convert.ToInt32(this.vrcPropertyInfo.GetValue(this.vrcEntity, null));

            if (vrlEntityId <= 0)
            {
                return new SqlCommand(vrpSaveProcedure);
            }

            return new SqlCommand(vrpUpdateProcedure);
        }

        public void SetUserInfo(string vrpColumnPrefix, SqlCommand vrpCommand)
        {
            int vrlEntityId = Convert.ToInt32(this.vrcPropertyInfo.GetValue(this.vrcEntity, null));

            // This uses the same test as GetCommand. With prefix "doc" and id 7 the names are
            // doc_us_idupd, doc_usnameupd and doc_dateupd; with id 0 they end in _us_idins,
            // _usnameins and _dateins.
            if (vrlEntityId > 0)
            {
                SqlParameter vrlUserIdParam = new SqlParameter(vrpColumnPrefix + "_us_idupd", SqlDbType.Int);
                vrlUserIdParam.Direction = ParameterDirection.Input;

                SqlParameter vrlUserNameParam = new SqlParameter(vrpColumnPrefix + "_usnameupd", SqlDbType.VarChar);
                vrlUserNameParam.Direction = ParameterDirection.Input;

                SqlParameter vrlDateParam = new SqlParameter(vrpColumnPrefix + "_dateupd", SqlDbType.DateTime);
                vrlDateParam.Direction = ParameterDirection.Input;

                vrlUserIdParam.Value = Cl_ProgramProperties.User.Id;
                vrlUserNameParam.Value = Cl_ProgramProperties.User.FullName;
                vrlDateParam.Value = DateTime.Now;

                vrpCommand.Parameters.Add(vrlUserIdParam);
                vrpCommand.Parameters.Add(vrlUserNameParam);
                vrpCommand.Parameters.Add(vrlDateParam);
            }
            else
            {
                SqlParameter vrlUserIdParam = new SqlParameter(vrpColumnPrefix + "_us_idins", SqlDbType.Int);
                vrlUserIdParam.Direction = ParameterDirection.Input;

                SqlParameter vrlUserNameParam = new SqlParameter(vrpColumnPrefix + "_usnameins", SqlDbType.VarChar);
                vrlUserNameParam.Direction = ParameterDirection.Input;

                SqlParameter vrlDateParam = new SqlParameter(vrpColumnPrefix + "_dateins", SqlDbType.DateTime);
                vrlDateParam.Direction = ParameterDirection.Input;

                vrlUserIdParam.Value = Cl_ProgramProperties.User.Id;
                vrlUserNameParam.Value = Cl_ProgramProperties.User.FullName;
                vrlDateParam.Value = DateTime.Now;

                vrpCommand.Parameters.Add(vrlUserIdParam);
                vrpCommand.Parameters.Add(vrlUserNameParam);
                vrpCommand.Parameters.Add(vrlDateParam);
            }
        }

        public void AfterSave(SqlParameter vrpIdParam)
        {
            // A null parameter value converts to 0, which keeps the entity on the save path.
            this.vrcPropertyInfo.SetValue(this.vrcEntity, Convert.ToInt32(vrpIdParam.Value), null);
        }
    }
}
