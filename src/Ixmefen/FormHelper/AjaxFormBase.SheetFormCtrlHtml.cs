/*
 * Renders one form field as HTML text by appending pieces to StringBuilders that the caller owns
 * and passes by reference. The field's CtrlTypeId picks a branch. Most branches put a value
 * between the field's CtrlfrontHtml and CtrlbackHtml, and every branch is framed by CtrlBeforeHtml
 * at the start and CtrlLastHtml at the end. Dropdown-style fields also write their dropdown markup
 * to a separate builder. Autocomplete fields put a script at the front of the form-initialisation
 * JavaScript builder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.XPath;

using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Model;
using Ixmefen.BLL;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;
    public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form>
        where Field : Ixmefen.Model.IFormField_Run
        where Form : Ixmefen.Model.IForm_Run
    {
        /// <summary>
        /// CtrlHtml collects the field's visible markup, Div_DropDownHtml collects dropdown markup
        /// kept apart from it, and JS_InitForm collects startup script. UserName is read only by
        /// the two signature branches. FormCtrlValueObj may be null, and most branches check for
        /// that before reading it. The field and builders are dereferenced without checks, so they
        /// must be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCtrlHtml_SheetForm(ref Field FormFieldObj, ref StringBuilder CtrlHtml, ref StringBuilder Div_DropDownHtml, ref FormCtrlValueClass FormCtrlValueObj, string UserName, string CtrlPrex, ref StringBuilder JS_InitForm)
        {
            string JS_AfterInitForm = "";
            bool cixver004 = false;

            // The opening HTML is written only when non-empty, and it comes before any
            // type-specific output.
            cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlBeforeHtml));
            if (!cixver004)
            {
                CtrlHtml.Append(FormFieldObj.CtrlBeforeHtml);
            }
            // The stored number is cast straight to the enum, so an id that matches no named case
            // falls through to the default branch.
            CtrlType ctrlTypeEnum004 = (CtrlType)FormFieldObj.CtrlTypeId;

            switch (ctrlTypeEnum004)
            {
                case CtrlType.SignName:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // The signature text is the caller's user name with surrounding whitespace
                    // removed, not a value from FormCtrlValueObj.
                    CtrlHtml.Append(UserName.Trim());
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
                case CtrlType.SignDate:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // Builds the user name, a closing bracket and the current server local time in
                    // the yyyy年MM月dd日 HH时mm分 pattern, followed by a fixed suffix. The time is read
                    // at render, so each render shows a new time.
                    CtrlHtml.Append(UserName.Trim() + "]于" + DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分") + "填报");
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
                case CtrlType.Label:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // The label shows DefaultText when it is non-empty and falls back to
                    // DefaultValue otherwise.
                    if (FormCtrlValueObj != null)
                    {
                        if (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultText))
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                        }
                        else
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                        }
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    // DefaultValue is written a second time after the back HTML, with "<br>"
                    // changed to "<br/>". For example, DefaultText "A" and DefaultValue "x<br>y"
                    // give front + "A" + back + "x<br/>y".
                    if ((FormCtrlValueObj != null) && (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue)))
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue.Replace(@"<br>", @"<br/>"));
                    }
                    break;
                // Image writes only its front HTML, with no value and no back HTML, before the
                // shared CtrlLastHtml.
                case CtrlType.Image:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    break;
                case CtrlType.Button:
                case CtrlType.ChildForm:
                case CtrlType.LinkButton:
                case CtrlType.UploadFile:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // For buttons, child forms, links and uploads, the markup held in DrowDownHtml
                    // is the content placed between front and back HTML.
                    if (FormCtrlValueObj != null)
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DrowDownHtml);
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
                case CtrlType.MultiSelectCheckBox:
                case CtrlType.MultiSelectListBox:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    cixver004 = (FormCtrlValueObj == null);
                    if (!cixver004)
                    {
                        if ((FormCtrlValueObj.DefaultText.ToLower() == ("<br>")) || (FormCtrlValueObj.DefaultText.ToLower() == ("<br/>")))
                        {
                            CtrlHtml.Append("");
                        }
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
                case CtrlType.DropDownList:
                case CtrlType.MyDropDownList:
                case CtrlType.PO_DropDownList:
                case CtrlType.PO_MyDropDownList:
                case CtrlType.CascadeDropDownList:
                    // The dropdown markup goes to Div_DropDownHtml, not CtrlHtml, before anything
                    // else in this branch, so the caller can place it apart from the field.
                    if (FormCtrlValueObj != null)
                    {
                        Div_DropDownHtml.Append(FormCtrlValueObj.DrowDownHtml);
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // The value is chosen as in the Label branch, DefaultText first and then
                    // DefaultValue.
                    if (FormCtrlValueObj != null)
                    {
                        if (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultText))
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                        }
                        else
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                        }
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    // Unlike Label, this repeat of DefaultValue is appended unchanged, with no
                    // "<br>" rewriting.
                    if ((FormCtrlValueObj != null) && (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue)))
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                    }
                    break;
                case CtrlType.MultiTextBox:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    cixver004 = (FormCtrlValueObj == null);
                    if (!cixver004)
                    {
                        // Stored "<br>" tags become newline characters so a multi-line value shows
                        // as text lines. Only the exact lowercase "<br>" is matched, so "<br/>"
                        // and "<BR>" stay as they are. A non-null value object must carry a
                        // non-null DefaultValue here.
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue.Replace("<br>", "\n"));
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
                case CtrlType.AutoCompleteTextBoxByMysql:
                case CtrlType.PO_AutoCompleteTextBox:
                case CtrlType.AutoCompleteTextBox:
                    // A ValueType of 1 skips the script entirely. Any other value adds one
                    // autocomplete script per field.
                    if (FormFieldObj.ValueType != 1)
                    {
                        if ((FormCtrlValueObj != null) && (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DrowDownHtml)))
                        {
                            // A non-empty DrowDownHtml provides the autocomplete source, and it is
                            // joined after the entity id and field name.
                            JS_InitForm.Insert(0, "$(\"#\").autocomplete({url: [" + FormFieldObj.EntId + "" + FormFieldObj.FieldName + "" + FormCtrlValueObj.DrowDownHtml.Trim() + "");
                        }
                        else
                        {
                            // Without a custom source, the script points at the common handler and
                            // passes EntId and FieldName in the query string. Insert(0, ...) puts
                            // the script at the start of JS_InitForm, so a field rendered later
                            // has its script ahead of fields rendered earlier.
                            JS_InitForm.Insert(0, "$(\"#\").autocomplete({url: \"Ajax/CommonHandler.ashx?strOption=GetAutoCompleteValue_PO&ID="
                            + FormFieldObj.EntId
                            + "&amp;RowName=" + FormFieldObj.FieldName + "\"});");
                        }
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    cixver004 = (FormCtrlValueObj == null);
                    if (!cixver004)
                    {
                        // DefaultValue is used only when DefaultText is empty and DefaultValue is
                        // itself non-empty. When both are empty, nothing is written between front
                        // and back.
                        if (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultText))
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultText);
                        }
                        else if (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue))
                        {
                            CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                        }
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    // As in the dropdown branch, a non-empty DefaultValue is also appended after
                    // the back HTML.
                    if ((FormCtrlValueObj != null) && (!Utils.StrIsNullOrEmpty(FormCtrlValueObj.DefaultValue)))
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                    }
                    break;
                default:
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlfrontHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlfrontHtml);
                    }
                    // Any other control type writes DefaultValue as it is, with no DefaultText
                    // fallback and no tag rewriting.
                    cixver004 = (FormCtrlValueObj == null);
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormCtrlValueObj.DefaultValue);
                    }
                    cixver004 = (Utils.StrIsNullOrEmpty(FormFieldObj.CtrlbackHtml));
                    if (!cixver004)
                    {
                        CtrlHtml.Append(FormFieldObj.CtrlbackHtml);
                    }
                    break;
            }
            // The closing HTML is appended for every control type, after the switch, whether or
            // not it is empty.
            CtrlHtml.Append(FormFieldObj.CtrlLastHtml);
            // All rendered output reaches the caller through the builders passed by reference.
            return JS_AfterInitForm;
        }
    }
}
