/*
 * Renders a single form field into markup and jQuery snippets for an Ajax form, choosing one
 * branch by casting the field's CtrlTypeId to the CtrlType enum. Every branch writes into CtrlHtml
 * after the field's CtrlBeforeHtml and before its CtrlLastHtml, mostly placing a value or text
 * between CtrlfrontHtml and CtrlbackHtml. Statements that set control values in the browser are
 * appended to JS_InitForm_SetCtrlValue, while statements that move or reveal elements are inserted
 * at the front of JS_InitForm. The user-family branch adds dropdown markup to Div_DropDownHtml,
 * which a later selectdrowdown field copies out, so callers pass the same builders for all fields
 * of one form, in field order.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using System.Windows.Forms;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using System.ComponentModel;

using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;
    public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form>
    where Field : Ixmefen.Model.IFormField_Run
    where Form : Ixmefen.Model.IForm_Run
    {
        #region 获取表单控件HTML
        /// <summary>
        /// Takes the field definition, its prepared value object, the current user name and the
        /// control id prefix; IsEdit decides whether stored values are pushed into the client-side
        /// controls. The StringBuilder parameters are written to in place, so output accumulates
        /// across successive calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GeCtrlHtml_AjaxForm
        (
            ref Field FormFieldObj,
            ref StringBuilder CtrlHtml,
            ref StringBuilder JS_InitForm,
            ref StringBuilder JS_InitForm_SetCtrlValue,
            ref StringBuilder Div_DropDownHtml,
            ref FormCtrlValueClass FormCtrlValueObj,
            string UserName,
            string CtrlPrex,
            bool IsEdit
        )
        {
            string ToJS = "";

            //----- 判断控件前HTML
            if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlBeforeHtml))
            {
                // Written ahead of any type-specific content, so it appears even for types whose
                // branch adds nothing else.
                CtrlHtml.Append(FormFieldObj.CtrlBeforeHtml);
            }

            #region text 类型
            // Input-like types render the prepared DefaultValue as-is between front and back HTML
            // and produce no client-side value script, so whatever DefaultValue holds is the only
            // place the value appears.
            if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.text
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.password
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.textarea
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.email
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.mask
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.numberbox
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.ueditor
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.uppercase
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.timeStamp
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.urlContext
            )
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    // Front HTML always precedes the value so the value can sit inside the markup
                    // it opens.
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // With no value object only the front and back HTML are written.
                if (FormCtrlValueObj != null)
                {
                    CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    // Back HTML closes whatever the front HTML opened around the value.
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region drowdown brother
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.noneditdrowdown
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.remotedrowdown
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.nolimitdrowdown
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.upanddown
            )
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                if (FormCtrlValueObj != null)
                {
                    // DrowDownHtml is placed directly between front and back HTML, so for these
                    // types the option list is rendered server-side rather than injected by script
                    // as in the drowdown branch.
                    CtrlHtml.Append(FormCtrlValueObj.DrowDownHtml);
                }

                if (IsEdit == true)
                {
                    // The selector is the container id followed by the prefixed control id; for
                    // example EntId "f1", CtrlPrex "c_" and FieldName "Qty" give $("#f1
                    // #c_Qty").val( "..."). JavaScriptStringEncode escapes quotes and backslashes
                    // so the value fits inside the double-quoted literal.
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    // Appended after the value markup, matching the front-value-back order of the
                    // other branches.
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region image type
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.image)
            {
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // The display part comes from the value object; with none, only front and back
                // HTML plus nothing else are written.
                if (FormCtrlValueObj != null)
                {
                    // A non-blank DefaultText takes precedence over DefaultValue for the display
                    // part; whitespace-only text counts as blank because of the Trim.
                    if (FormCtrlValueObj.DefaultText != null && FormCtrlValueObj.DefaultText.Trim() != "")
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                    }
                    else
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                }

                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }

                // DefaultValue is added again after the back HTML, whether or not it was already
                // used as the display part above.
                if (FormCtrlValueObj != null)
                {
                    CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                }
            }
            #endregion

            #region checkbox type
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.checkbox
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.radiolist
            )
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                if (FormCtrlValueObj != null)
                {
                    // The comparison is case-insensitive, so "True", "TRUE" and "1" all mark the
                    // control checked, while any other text leaves it unchecked.
                    if (FormCtrlValueObj.DefaultText.ToLower() == "true" || FormCtrlValueObj.DefaultText.ToLower() == "1")
                    {
                        // The attribute lands between the front and back HTML, so it only takes
                        // effect when the front HTML ends inside an open tag.
                        CtrlHtml.Append(" checked=\"checked\"");
                    }

                    if (IsEdit == true)
                    {
                        // Checkbox and radiolist use the same id-based .val() statement as the
                        // dropdown types.
                        JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                    }
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region logintext 类型
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.logintext)
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    // This branch ignores FormCtrlValueObj and shows the caller's UserName,
                    // trimmed, between front and back HTML.
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // 文本
                CtrlHtml.Append(UserName.Trim());

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region logintime        类型
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.logintime)
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    // Shows the trimmed user name, a space, then the server's current local time
                    // with unpadded month and day and a 24-hour clock; the time is taken when this
                    // method runs, not from any stored value.
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // 文本
                CtrlHtml.Append(UserName.Trim() + " " + DateTime.Now.ToString("yyyy-M-d HH:mm:ss"));

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region submit type
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.submit)
            {
                // Submit fields render only their front and back HTML; no value and no script are
                // produced.
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region drowdown radiobutton
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.drowdown
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.radiobutton
            )
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // When ValueType is anything other than 1, the element named FieldName is adjusted
                // by script at page load instead of having options rendered here.
                if (FormFieldObj.ValueType != 1)
                {
                    if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DrowDownHtml))
                    {
                        // Wraps the trimmed DrowDownHtml in a jQuery object, strips its outer
                        // wrapper with unwrap and appends the children to the named element.
                        // Insert at index 0 puts this statement before everything already
                        // collected, so for fields A then B the builder starts with B's statement,
                        // then A's.
                        JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").append($(\"" + FormCtrlValueObj.DrowDownHtml.Trim() + "\").unwrap());");
                    }
                    else
                    {
                        // Without option markup the named element itself is unwrapped from its
                        // parent and shown as inline-block.
                        JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").unwrap().css(\"display\",\"inline-block\");");
                    }
                }

                if (IsEdit == true)
                {
                    // A drowdown is set with .val() on the prefixed id, while a radiobutton has no
                    // single element for that, so the input whose name and value match is marked
                    // checked.
                    if (FormFieldObj.CtrlTypeId == (int)Ixmefen.Model.CtrlType.drowdown)
                    {
                        JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                    }
                    else
                    {
                        // Example: EntId "f1", CtrlPrex "c_", FieldName "Sex" and DefaultValue "M"
                        // give $("#f1 input[name='c_Sex'][value='M']").attr("checked",
                        // "checked");.
                        JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " input[name='" + CtrlPrex + FormFieldObj.FieldName + "'][value='" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "']\").attr(\"checked\", \"checked\");");
                    }
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region date
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.date
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.time
            )
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // Only ValueType 2 adds a JS_InitForm statement for date and time fields; any
                // other value type leaves that builder untouched.
                if (FormFieldObj.ValueType == 2 && FormCtrlValueObj != null && FormCtrlValueObj.DrowDownHtml != null && FormCtrlValueObj.DrowDownHtml.Trim() != "")
                {
                    // Here DrowDownHtml carries a value rather than markup: it is trimmed, passed
                    // through Json2.FilterSpecial and set with .val() on the element named
                    // FieldName, without CtrlPrex.
                    JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").val( \"" + Ixmefen.Common.Json2.FilterSpecial(FormCtrlValueObj.DrowDownHtml.Trim()) + "\");");
                }
                else if (FormFieldObj.ValueType == 2)
                {
                    // Reached with ValueType 2 when DrowDownHtml is missing or blank.
                    JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").unwrap().css(\"display\",\"inline-block\");");
                }

                // 设置日期初始化方法
                if (IsEdit == true)
                {
                    // Unlike the other branches, date and time fields always get a value
                    // statement: the stored value in edit mode, otherwise the field definition's
                    // own DefaultValue.
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                }
                else
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormFieldObj.DefaultValue) + "\")");

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region user brother
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.user
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.userList
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.dropSearch
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.rateBox
                || (Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.urlSite
            )
            {
                if (FormCtrlValueObj != null)
                {
                    // User-family dropdown markup goes into Div_DropDownHtml instead of CtrlHtml;
                    // the selectdrowdown branch later copies that buffer into the page.
                    Div_DropDownHtml.Append(FormCtrlValueObj.DrowDownHtml);
                }

                // The value statement is emitted in edit mode or whenever a non-empty DefaultValue
                // was prepared, so new forms can be prefilled too.
                if (IsEdit == true || (FormCtrlValueObj != null && FormCtrlValueObj.DefaultValue != null && FormCtrlValueObj.DefaultValue != ""))
                {
                    // Besides setting the value, this stamps the control with a ctrltype attribute
                    // holding the numeric CtrlTypeId as text.
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\").attr(\"ctrltype\", \"" + FormFieldObj.CtrlTypeId + "\")");
                }

                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // 文本
                if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultText))
                {
                    // DefaultText is the display text shown between front and back HTML.
                    CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }

                if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue))
                {
                    // DefaultValue is appended after the back HTML, outside the wrapper formed by
                    // front and back HTML.
                    CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                }
            }
            #endregion

            #region imgurl type
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.imgurl)
            {
                // imgurl follows the same ValueType rule as drowdown and radiobutton: option
                // markup is injected by a prepended JS_InitForm statement rather than rendered
                // here.
                if (FormFieldObj.ValueType != 1)
                {
                    if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DrowDownHtml))
                    {
                        JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").append($(\"" + FormCtrlValueObj.DrowDownHtml.Trim() + "\").unwrap());");
                    }
                    else
                    {
                        JS_InitForm.Insert(0, "$(\"#" + FormFieldObj.EntId + " *[name='" + FormFieldObj.FieldName + "']\").unwrap().css(\"display\",\"inline-block\");");
                    }
                }

                if (IsEdit == true)
                {
                    // Unlike the user family, the value statement is produced only in edit mode.
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                }

                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // 文本
                if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultText))
                {
                    // Display text and trailing DefaultValue follow the same layout as the
                    // user-family branch.
                    CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }

                if (FormCtrlValueObj != null && !Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue))
                {
                    CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                }
            }
            #endregion

            #region selectdrowdown brother
            else if ((Ixmefen.Model.CtrlType)FormFieldObj.CtrlTypeId == Ixmefen.Model.CtrlType.selectdrowdown)
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                // Copies everything user-family fields have added to Div_DropDownHtml so far;
                // fields handled after this one are not included, so field order decides what
                // appears. The buffer is not cleared here, so a second selectdrowdown field
                // repeats the same markup.
                CtrlHtml.Append(Div_DropDownHtml);

                if (IsEdit == true || (FormCtrlValueObj != null && FormCtrlValueObj.DefaultValue != null && FormCtrlValueObj.DefaultValue != ""))
                {
                    // The comma selector matches both the element whose id is FldId and the
                    // prefixed control inside the container, giving both the same value.
                    JS_InitForm_SetCtrlValue.Append("$(\"#" + FormFieldObj.FldId + ",#" + FormFieldObj.EntId + " #" + CtrlPrex + FormFieldObj.FieldName + "\").val( \"" + HttpUtility.JavaScriptStringEncode(FormCtrlValueObj.DefaultValue) + "\")");
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            #region 其他类型
            else
            {
                //----- 判断前置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml))
                {
                    CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                }

                if (FormCtrlValueObj != null)
                {
                    // Fallback for all other types: every newline in DefaultValue becomes <br />
                    // so multi-line text keeps its line breaks when shown as HTML.
                    CtrlHtml.Append(FormCtrlValueObj.DefaultValue.Replace("\n", "<br />"));
                }

                // 判断后置HTML
                if (!Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml))
                {
                    // After this, CtrlLastHtml is appended for every type, ending the field's
                    // markup.
                    CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                }
            }
            #endregion

            //------判断CtrlLastHtml HTML
            { CtrlHtml.Append(FormFieldObj.CtrlLastHtml); }
            //--------------------------
            return ToJS;

        }
        #endregion
    }
}
