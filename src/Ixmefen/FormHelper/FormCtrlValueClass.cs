/*
 * Holds one form field's value, display text, dropdown markup and a finished flag, with every
 * constructor checking the license before it stores anything. String properties never return null:
 * an unset or null backing field reads as an empty string, so callers can concatenate them without
 * null checks.
 */
using System;

using System.ComponentModel;
namespace  Ixmefen.FormHelper
{
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public class FormCtrlValueClass
    {
        /// <summary>
        /// Leaves every value unset, so the strings read as empty and IsFinish reads as false.
        /// </summary>
        public FormCtrlValueClass()
        {
            FormCtrlValueClass.ValidateLicense(typeof(FormCtrlValueClass));
        }

        /// <summary>
        /// Each overload sets only the values it receives; any string not passed stays null and its
        /// property reads as empty.
        /// </summary>
        public FormCtrlValueClass(string FieldName, string DefaultValue, bool IsFinish)
        {
            FormCtrlValueClass.ValidateLicense(typeof(FormCtrlValueClass));


            this.FieldName = FieldName;
            this.DefaultValue = DefaultValue;
            this.IsFinish = IsFinish;
        }

        public FormCtrlValueClass(string FieldName, string DefaultValue, string DefaultText, bool IsFinish)
        {
            FormCtrlValueClass.ValidateLicense(typeof(FormCtrlValueClass));
            this.FieldName = FieldName;
            this.DefaultValue = DefaultValue;
            this.IsFinish = IsFinish;
            this.DefaultText = DefaultText;
        }

        public FormCtrlValueClass(string FieldName, string DefaultValue, bool IsFinish, string DrowDownHtml)
        {
            FormCtrlValueClass.ValidateLicense(typeof(FormCtrlValueClass));


            this.FieldName = FieldName;
            this.DefaultValue = DefaultValue;
            this.IsFinish = IsFinish;
            this.DrowDownHtml = DrowDownHtml;
        }

        public FormCtrlValueClass(string FieldName, string DefaultValue, string DefaultText, bool IsFinish, string DrowDownHtml)
        {
            FormCtrlValueClass.ValidateLicense(typeof(FormCtrlValueClass));
            this.FieldName = FieldName;
            this.DefaultValue = DefaultValue;
            this.IsFinish = IsFinish;
            this.DefaultText = DefaultText;
            this.DrowDownHtml = DrowDownHtml;
        }



        /// <summary>
        /// Overwrites the value, text, flag and dropdown markup together but keeps FieldName, so
        /// the object stays tied to the same field; a null argument reads back as an empty string.
        /// </summary>
        public void UpdateValue(string DefaultValue, string DefaultText, bool IsFinish, string DrowDownHtml)
        {
            this.DefaultText = DefaultText;
            this.DefaultValue = DefaultValue;
            this.IsFinish = IsFinish;
            this.DrowDownHtml = DrowDownHtml;
        }




        /// <summary>
        /// Plain backed flag with no checks; it starts false from its field initializer.
        /// </summary>
        public bool IsFinish//主窗体表单是否初始化完成
        {
            get
            {
              
                return this.isfinish;
            }
            set
            {
                this.isfinish = value;
            }
        }

        /// <summary>
        /// The getter maps a null backing field to an empty string; the setter stores null as
        /// given, so the null is kept but never surfaces.
        /// </summary>
        public string FieldName
        {
            get
            {
                string _FieldName="";
             
                if (this.fieldName != null)
                {
                    _FieldName = fieldName;
                }


                return _FieldName;
            }
            set
            {
                fieldName = value;
            }
        }


        public string DefaultValue
        {
            get
            {
                string _DefaultValue="";
              
                if (this.defaultValue != null)
                {
                    _DefaultValue = defaultValue;
                }

                return _DefaultValue;
            }
            set
            {
                defaultValue = value;
            }
        }


        public string DefaultText
        {
            get
            {
                string _DefaultText = "";

                if (this.defaultText != null)
                {
                    _DefaultText = defaultText;
                }

                return _DefaultText;
            }
            set
            {
                defaultText = value;
            }
        }


        public string DrowDownHtml
        {
            get
            {
                string _DrowDownHtml="";
            
                if (this.drowDownHtml != null)
                {
                    _DrowDownHtml = drowDownHtml;
                }

                return _DrowDownHtml;
            }
            set
            {
                drowDownHtml = value;
            }
        }


        /// <summary>
        /// LicenseManager.Validate throws a LicenseException when no valid license can be granted
        /// for the type, so a failed check stops construction.
        /// </summary>
        internal static void ValidateLicense(Type type)
        {
            LicenseManager.Validate(type);
        }


        /// <summary>
        /// Backing fields; only isfinish has an initializer, and the strings start null.
        /// </summary>
        private bool isfinish = false;
        private string fieldName;
        private string defaultValue;
        private string defaultText;
        private string drowDownHtml;

    }

}
