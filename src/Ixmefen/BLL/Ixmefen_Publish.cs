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
            return Ixmefen.DAL.Ixmefen_Publish.Add(NewPublish(formId, appId, publishType, publishRemark), UtilsBLL.GetConnectionString(null)) > 0;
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
            DataRow[] drs = Ixmefen.DAL.Ixmefen_Publish.GetAll_Ixmefen_Publish().Select();
            return Ixmefen.DAL.TextValue.ConvertObjToModelList(ref drs, "ModuleName", "PublishId");
        }

        /// <summary>
        /// 指定的发布
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetPublish(string PublishId, int ModuleTypeId)
        {
            Ixmefen.Model.Ixmefen_Publish model = Ixmefen.DAL.Ixmefen_Publish.GetModel_ByPublishId(PublishId);
            return model != null && model.ModuleTypeId == ModuleTypeId ? model : null;
        }
    }
}
