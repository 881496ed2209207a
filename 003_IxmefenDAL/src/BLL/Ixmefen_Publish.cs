using System;
using System.Data;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_Publish
    /// </summary>
    public static class Ixmefen_Publish
    {
        /// <summary>
        /// 记录表单的发布
        /// </summary>
        public static bool AddPublish(IForm_Run form, int formId, int appId, string publishType, string publishRemark, bool isIssueFile)
        {
            Ixmefen.Model.Ixmefen_Publish model = NewPublish(formId, appId, publishType, publishRemark);
            if (form != null)
            {
                model.EntId = form.EntId;
                model.ModuleName = form.FormName;
            }
            return Ixmefen.DAL.Ixmefen_Publish.Add(model, UtilsBLL.GetConnectionString(null)) > 0;
        }

        /// <summary>
        /// 记录应用的发布
        /// </summary>
        public static bool AddPublish(AppRun appRun, int formId, int appId, string publishType, string publishRemark, bool isIssueFile)
        {
            Ixmefen.Model.Ixmefen_Publish model = NewPublish(formId, appId, publishType, publishRemark);
            return Ixmefen.DAL.Ixmefen_Publish.Add(model, UtilsBLL.GetConnectionString(null)) > 0;
        }

        private static Ixmefen.Model.Ixmefen_Publish NewPublish(int formId, int appId, string publishType, string publishRemark)
        {
            Ixmefen.Model.Ixmefen_Publish model = new Ixmefen.Model.Ixmefen_Publish();
            model.EntId = formId;
            model.MenuId = appId;
            model.ModuleTypeName = publishType;
            model.Remark = publishRemark;
            model.PublishId = Guid.NewGuid().ToString();
            model.PublishTime = DateTime.Now;
            model.CreatorId = UtilsBLL.GetUserId_FromSession();
            model.Creator = UtilsBLL.GetUserName_FromSession();
            model.AccountId = UtilsBLL.GetUserAccountId_FromSession();
            return model;
        }

        /// <summary>
        /// 全部发布
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Publish> GetAllPublish()
        {
            return UtilsBLL.ToList(Ixmefen.DAL.Ixmefen_Publish.GetAllModel_ByWhere(""));
        }

        /// <summary>
        /// 全部发布（名称与发布Id）
        /// </summary>
        public static Ixmefen.Common.Generic.List<TextValue> GetAllPublish_Simple()
        {
            Ixmefen.Common.Generic.List<TextValue> list = new Ixmefen.Common.Generic.List<TextValue>();
            DataTable dt = Ixmefen.DAL.Ixmefen_Publish.GetAll_Ixmefen_Publish();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                {
                    TextValue tv = new TextValue();
                    tv.Text = dr["ModuleName"].ToString().Trim();
                    tv.Value = dr["PublishId"].ToString().Trim();
                    list.Add(tv);
                }
            return list;
        }

        /// <summary>
        /// 指定的发布
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetPublish(string PublishId, int ModuleTypeId)
        {
            DataRow dr = Ixmefen.DAL.Ixmefen_Publish.Get_Ixmefen_Publish_byPublishId(PublishId);
            if (dr == null)
                return null;
            Ixmefen.Model.Ixmefen_Publish model = Ixmefen.DAL.Ixmefen_Publish.ConvertToObj(dr);
            return model != null && model.ModuleTypeId == ModuleTypeId ? model : null;
        }
    }
}
