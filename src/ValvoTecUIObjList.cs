/*
 * Fills the form's ComboBoxes and grid cells from project and model lists, and strips Paint
 * handlers from a panel. Most combo fillers follow one pattern: clear the box, add names from
 * curProject.sectionList or a curModel list, then select the requested text if it is listed, else
 * the first item, else leave nothing selected. The lists can be filtered by section type, design
 * type, steel code or rebar diameter. The integer-coded steel overloads map codes 1, 2, 5, 7 and 8
 * to fixed labels and reuse the same pattern. The AddCell helpers build BCGSoft grid items, append
 * them to a row and report errors through a popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace ValvoTec
{
    public partial class ValvoTec
    {

        /// <summary>
        /// 设置下拉框中的柱的截面信息
        /// </summary>
        /// <param name="box">要绘制的内容集合对象的下拉框（ComboBox）</param>
        /// <param name="strSelectedText">要在下拉框"box"中选择的信息内容,默认为空白</param>
        private void setColumnUnitSectionList(ComboBox box, string strSelectedText, SectionType sectionType = SectionType.NormalColumnSection)
        {

            try
            {
                // Null is replaced by an empty string so that Contains below always receives a
                // string; unless a listed name equals it, the first item ends up selected.
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                // Clearing first means each call replaces the list, so the box shows only what
                // this pass finds.
                box.Items.Clear();
                foreach (SectionModel sectionModelTemp in this.curProject.sectionList)
                {
                    // Only sections whose sectionType equals the argument are listed, in
                    // sectionList order. Names are added as strings, so the selection below
                    // compares by string value.
                    if (sectionModelTemp.sectionType == sectionType)
                    {
                        box.Items.Add(sectionModelTemp.name);

                    }
                }
               
                // Selection rule: the requested text if present, otherwise index 0, otherwise
                // nothing when the list is empty. E.g. asking for C1 when the list holds C2 and C3
                // selects C2. Setting the selection raises the box's selection-change events, so
                // their handlers run inside this call.
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Items added before an exception stay in the box, so a failure can leave a
                // partial list; the error is logged and not rethrown.
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 获取和绘制梁和型钢截面类型信息的函数
        /// </summary>
        /// <param name="box">要绘制的内容集合对象的下拉框（ComboBox）</param>
        /// <param name="strSelectedText">要在下拉框"box"中选择的信息内容,默认为空白</param>
        private void setBeamUnitSectionList(ComboBox box, string strSelectedText,SectionType sectionType= SectionType.BeamSection)
        {

            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                foreach (SectionModel sectionModelTemp in this.curProject.sectionList)
                {
                    // Same filtering as the column list, but the default type is BeamSection; any
                    // SectionType may be passed, so the three section fillers differ only in their
                    // default.
                    if (sectionModelTemp.sectionType == sectionType)
                    {
                        box.Items.Add(sectionModelTemp.name);
                    }
                }
               
                
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 获取和绘制墙型钢截面类型信息的函数
        /// </summary>
        /// <param name="box">要绘制的内容集合对象的下拉框（ComboBox）</param>
        /// <param name="strSelectedText">要在下拉框"box"中选择的信息内容,默认为空白</param>
        private void setWallUnitSectionList(ComboBox box, string strSelectedText, SectionType sectionType = SectionType.WallSection)
        {

            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                foreach (SectionModel sectionModelTemp in this.curProject.sectionList)
                {
                    // Defaults to WallSection; otherwise identical to the beam and column fillers.
                    if (sectionModelTemp.sectionType == sectionType)
                    {
                        box.Items.Add(sectionModelTemp.name);
                    }
                }
                
               
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// 设置下拉框中用户自定义矩形校核截面信息
        /// </summary>
        /// <param name="box">要绘制的内容集合对象的下拉框（ComboBox）</param>
        /// <param name="strSelectedText">要在下拉框"box"中选择的信息内容,默认为空白</param>
        private void setRectangleColumnSectionReinforcedSection(ComboBox box, string strSelectedText)
        {

            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                foreach (SectionModel sectionModelTemp in this.curProject.sectionList)
                {
                    // A section is listed only when it is a normal or polygon column and its
                    // designType is also Check; a column of any other design type is skipped.
                    if (sectionModelTemp.sectionType == SectionType.NormalColumnSection || sectionModelTemp.sectionType == SectionType.PolygonColumnSection)
                    {
                        if (sectionModelTemp.designType == DesignType.Check)
                        {
                            box.Items.Add(sectionModelTemp.name);
                        }
                    }
                }
               
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }




        /// <summary>
        /// 设置下拉框中的型钢类型信息函数
        /// </summary>
        /// <param name="box">型钢类型的下拉框（ComboBox）对象</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        private void setSectionSteelTypeComboBox(ComboBox box, string strSelectedText = "工字钢")
        {
            try
            {
                // An explicit null overrides the default and becomes an empty string, which is not
                // among the five labels, so the first label is selected.
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                // The five steel kinds are fixed labels in a fixed order; the integer overload
                // adds the same labels in the same order, so both give each kind the same index.
                box.Items.Add("工字钢");
                box.Items.Add("箱型钢");
                box.Items.Add("环形钢");
                box.Items.Add("十字钢");
                box.Items.Add("多边形钢");

                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
     

        /// <summary>
        /// 设置下拉框中型钢类型信息函数
        /// </summary>
        /// <param name="box">型钢类型的下拉框（ComboBox）对象</param>
        /// <param name="iSteelType">要初始化选择默认下拉框的文本信息，对应的数字“工字钢”：5，“箱型钢”：2，“环形钢”：1，“十字钢”：7，“多边形钢”：8</param>
        private void setSectionSteelTypeComboBox(ComboBox box, int iSteelType = 5)
        {

            try
            {
                string strSelectedText;
                // Codes 1, 2, 5, 7 and 8 pick the matching label; any other code, such as 0 or 3,
                // falls back to the same label as code 5.
                switch (iSteelType)
                {
                    case 1:
                        strSelectedText = "环形钢";
                        break;
                    case 2:
                        strSelectedText = "箱型钢";
                        break;
                    case 5:
                        strSelectedText = "工字钢";
                        break;
                    case 7:
                        strSelectedText = "十字钢";
                        break;
                    case 8:
                        strSelectedText = "多边形钢";
                        break;
                    default:
                        strSelectedText = "工字钢";
                        break;
                }
                box.Items.Clear();
                box.Items.Add("工字钢");
                box.Items.Add("箱型钢");
                box.Items.Add("环形钢");
                box.Items.Add("十字钢");
                box.Items.Add("多边形钢");

                // The chosen label is always one of the five items just added, so this branch
                // always selects it, and the index-0 fallback is not reached here.
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }



        }
        /// <summary>
        /// 设置截面型钢材料类型的下拉框（ComboBox）对象
        /// </summary>
        /// <param name="box">截面型钢材料类型的下拉框（ComboBox）对象</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        private void setSectionSteelMaterialComboBox(ComboBox box, string strSelectedText = "Q345")
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                // Only entries whose codename equals curModel.steelCode are listed, and Contains
                // skips material types that are already in the box. Each type therefore appears
                // once, in first-seen order; e.g. two Q345 entries for the current code give a
                // single Q345 item.
                foreach (SectionSteelMaterialModel sms0 in this.curModel.AllsectionSteelList)
                {
                    if (!box.Items.Contains(sms0.sectionSteelMaterialType) && sms0.codename.Equals(this.curModel.steelCode))
                    {
                        box.Items.Add(sms0.sectionSteelMaterialType);
                    }
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                 this.stabpInfo0.Text = str;
                 if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
      
        /// <summary>
        /// 设置型钢名称的下拉框（ComboBox）
        /// </summary>
        /// <param name="box">型钢名称的下拉框（ComboBox）对象</param>
        /// <param name="strSectionSteelType">型钢的类型信息函数</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        private void setSectionSteelNameComboBox(ComboBox box, string strSectionSteelType, string strSelectedText = "")
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                // The type text must equal one of the five labels exactly; any other text leaves
                // the box empty, which also disables the button below.
                if (strSectionSteelType.Equals("工字钢"))
                {
                    foreach (SteelIshapedModel stim0 in this.curModel.steelIshapedList)
                    {
                        box.Items.Add(stim0.ishapedname);
                    }
                }
                else if (strSectionSteelType.Equals("箱型钢"))
                {
                    foreach (SteelRectangleModel srm0 in this.curModel.steelRectangleList)
                    {
                        box.Items.Add(srm0.rectangleName);
                    }
                }
                else if (strSectionSteelType.Equals("环形钢"))
                {
                    foreach (SteelRingModel ssm0 in this.curModel.steelRingList)
                    {
                        box.Items.Add(ssm0.ringName);
                    }
                }
                else if (strSectionSteelType.Equals("十字钢"))
                {
                    foreach (SteelCrossModel scm0 in this.curModel.steelCrossList)
                    {
                        box.Items.Add(scm0.crossName);
                    }
                }
                else if (strSectionSteelType.Equals("多边形钢"))
                {
                    foreach (SteelPolygonModel spm0 in this.curModel.steelPolygonList)
                    {
                        box.Items.Add(spm0.polygonName);
                    }
                }
                // This filler also enables btnAddPolygonColumnSectionSteel only when at least one
                // steel name was listed, whichever box is being filled.
                if (box.Items.Count > 0)
                {
                    this.btnAddPolygonColumnSectionSteel.Enabled = true;
                }
                else
                {
                    this.btnAddPolygonColumnSectionSteel.Enabled = false;
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                 this.stabpInfo0.Text = str;
                 if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 设置型钢名称的下拉框（ComboBox）
        /// </summary>
        /// <param name="box">型钢名称的下拉框（ComboBox）对象</param>
        /// <param name="stm0">型钢的类型信息函数</param>
        /// <param name="iSteelType">要初始化选择默认下拉框的文本信息,对应的数字“工字钢”：5，“箱型钢”：2，“环形钢”：1，“十字钢”：7，“多边形钢”：8</param>
        private void setSectionSteelNameComboBox(ComboBox box, SteelModel stm0, int iSteelType = 5)
        {
            try
            {
                string strSelectedText = null;
                box.Items.Clear();
                // The code chooses both the list to show and the class stm0 is cast to, e.g. 1
                // needs a SteelRingModel. A non-null stm0 of the matching class is required for 1,
                // 2, 5, 7 and 8; otherwise reading its name throws after the box is filled, and
                // the catch logs it with no selection made.
                switch (iSteelType)
                {
                    case 1:
                        foreach (SteelRingModel ssm0 in this.curModel.steelRingList)
                        {
                            box.Items.Add(ssm0.ringName);

                        }
                        // The name of the passed ring becomes the text to select, so the box opens
                        // on that steel when it exists in steelRingList.
                        strSelectedText = ((SteelRingModel)stm0).ringName;
                        break;
                    case 2:
                        foreach (SteelRectangleModel srm0 in this.curModel.steelRectangleList)
                        {
                            box.Items.Add(srm0.rectangleName);

                        }
                        strSelectedText = ((SteelRectangleModel)stm0).rectangleName;
                        break;
                    case 5:
                        foreach (SteelIshapedModel stim0 in this.curModel.steelIshapedList)
                        {
                            box.Items.Add(stim0.ishapedname);

                        }
                        strSelectedText = ((SteelIshapedModel)stm0).ishapedname;
                        break;
                    case 7:
                        foreach (SteelCrossModel scm0 in this.curModel.steelCrossList)
                        {
                            box.Items.Add(scm0.crossName);
                        }
                        strSelectedText = ((SteelCrossModel)stm0).crossName;
                        break;
                    case 8:
                        foreach (SteelPolygonModel spm0 in this.curModel.steelPolygonList)
                        {
                            box.Items.Add(spm0.polygonName);
                        }
                        strSelectedText = ((SteelPolygonModel)stm0).polygonName;
                        break;
                    // Unknown codes list the steelIshapedList names without reading stm0, so
                    // strSelectedText stays null and index 0 is selected.
                    default:
                        foreach (SteelIshapedModel stim0 in this.curModel.steelIshapedList)
                        {
                            box.Items.Add(stim0.ishapedname);

                        }
                        break;
                }
                // A null from the default branch, or a null name on stm0, becomes empty so
                // Contains gets a string. Unlike the text overload, this one leaves
                // btnAddPolygonColumnSectionSteel unchanged.
                if(strSelectedText==null)
                {
                    strSelectedText = "";
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 设置旋转角度下拉框中的文本信息
        /// </summary>
        /// <param name="box">旋转角度的下拉框（ComboBox）对象</param>
        /// <param name="iSelectedIndex">要初始化选择默认下拉框的索引值</param>
        private void setRotateAngleComboBox(ComboBox box, int iSelectedIndex = 0)
        {

            try
            {
                // Indexes outside 0..3 are reset to 0, so the SelectedIndex below always lands on
                // one of the four angles; e.g. 4 or -1 selects 0, and 2 selects 180.
                if (iSelectedIndex > 3 || iSelectedIndex < 0)
                {
                    iSelectedIndex = 0;
                }
                box.Items.Clear();
                box.Items.Add("0");
                box.Items.Add("90");
                box.Items.Add("180");
                box.Items.Add("270");

                // Selection is by index, not by text, so the order 0, 90, 180, 270 defines what
                // each index means.
                box.SelectedIndex = iSelectedIndex;
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                 this.stabpInfo0.Text = str;
                 if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 设置混凝土材料的下拉框（ComboBox）
        /// </summary>
        /// <param name="box">混凝土材料类型的下拉框（ComboBox）对象</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        private void setConcreteMaterialComboBox(ComboBox box, string strSelectedText = "C30")
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                // Every concrete symbol is added in list order with no filtering, unlike the steel
                // material filler, which filters by code.
                foreach (ConcreteModel cms0 in this.curModel.concreteList)
                {
                    box.Items.Add(cms0.symbol);
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 设置下拉框中的钢筋材料类型的下拉框（ComboBox）对象
        /// </summary>
        /// <param name="box">钢筋材料类型的下拉框（ComboBox）对象</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        private void setRebarMaterialComboBox(ComboBox box, string strSelectedText = "HRB335")
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                // Lists every steelMaterialList symbol without filtering; the default selection
                // text is used only if that symbol is present.
                foreach (SteelMaterialModel sms0 in this.curModel.steelMaterialList)
                {
                    box.Items.Add(sms0.symbol);
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 设置钢筋的下拉框（ComboBox）
        /// </summary>
        /// <param name="box">下拉框（ComboBox）对象</param>
        /// <param name="strSelectedText">要初始化选择默认下拉框的文本信息</param>
        /// <param name="dMinRebar">最小钢筋直径大小，mm</param>
        /// <param name="dMaxRebar">最大钢筋直径大小，mm</param>
        private void setRebarComboBox(ComboBox box, string strSelectedText = "d12",double dMinRebar=5,double dMaxRebar=100)
        {
            try
            {
                if (strSelectedText == null)
                {
                    strSelectedText = "";
                }
                box.Items.Clear();
                foreach (RebarModel sms0 in this.curModel.steelBarList)
                {
                    // Keeps diameters in the closed range from dMinRebar to dMaxRebar with a 0.001
                    // tolerance on each side, so exact bounds pass despite floating-point error.
                    // With the defaults 5 and 100, a 12 bar passes (12 > 4.999 and 12 < 100.001),
                    // while a 4.99 bar fails.
                    if (sms0.Diameter > dMinRebar - 0.001 && sms0.Diameter < dMaxRebar + 0.001)
                    {
                        box.Items.Add(sms0.symbol);
                    }
                }
                if (box.Items.Contains(strSelectedText))
                {
                    box.SelectedItem = strSelectedText;
                }
                else if (box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }




        #region 参数数据绘制Panel
       
        /// <summary>
        /// 清除之前绘制参考坐标系图表的事件
        /// </summary>
        /// <param name="panGraph">参考坐标系所在的Panel</param>
        private void clearPanelEventHandler(Panel panGraph)
        {
            try
            {
                // Windows Forms exposes no public way to list a control's Paint handlers.
                // Reflection reads the non-public Events list and the static EventPaint key, then
                // removes every subscriber, so that a newly drawn graph does not also repaint the
                // old one. This depends on those private member names (PaintEvent under Mono).
                EventHandlerList _events = (EventHandlerList)panGraph.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panGraph, null);           
                // The ?? tries the second field name when the first is absent; if neither exists,
                // ff is null, the next line throws, and the catch logs it.
                FieldInfo ff = typeof(Control).GetField("EventPaint", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(Control).GetField("PaintEvent", BindingFlags.NonPublic | BindingFlags.Static);
                // The key field is static, so GetValue ignores its argument. Indexing the handler
                // list returns the combined Paint delegate, or null when no handler is attached,
                // in which case nothing is removed.
                Delegate eventDelegate = _events[ff.GetValue(panGraph)];
                if (eventDelegate != null)
                {
                    // The invocation list is copied to an array first, so removing handlers does
                    // not change what is being iterated.
                    Delegate[] handlers = eventDelegate.GetInvocationList();
                    foreach (Delegate handler in handlers)
                    {
                        // RemoveHandler takes out one matching delegate per call, so one call per
                        // entry, duplicates included, empties the list.
                        _events.RemoveHandler(ff.GetValue(null), handler);
                    }
                }
            }
            catch (Exception ex)
            {
                String str = string.Format("\"{0}\"{1}", ex.Message.ToString(), ex.StackTrace.ToString());
                this.stabpInfo0.Text = str;
                if (this.bolShowErrorMessageInPopupWindow)
                {
                    MessageBoxEx.Show(this.panMidMain, ex.StackTrace.ToString().Replace("\r\n", ""), ex.Message.ToString().Replace("\r\n", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion 参数数据绘制Panel

        #region 下述部分是operateList部分的函数

        /// <summary>
        /// 判断名称是否为指定的名称
        /// </summary>
        /// <param name="name">要确定的名称</param>
        /// <param name="fixedNameList">指定名称集合</param>
        /// <returns></returns>
        private bool isFixedName(String name, List<string> fixedNameList)
        {
            // A null list yields false without touching name.
            bool bol0 = false;
            if (fixedNameList != null)
            {
                // The candidate is trimmed and upper-cased, but list entries are only upper-cased.
                // E.g. ' abc ' matches 'ABC' or 'abc' but not ' ABC'. There is no try/catch here,
                // so a null name with a non-null list throws to the caller.
                name = name.Trim().ToUpper();
                foreach (string strTemp in fixedNameList)
                {
                    if (strTemp.ToUpper().Equals(name))
                    {
                        bol0 = true;
                        break;
                    }
                }
            }
            return bol0;
        }



       

        #region 下列是设置Grid中每一个选项CELL的内容部分

        /// <summary>
        /// 添加Grid中一个带可下拉字符串选项的CELL
        /// </summary>
        /// <param name="itemData">CELL中显示信息</param>
        /// <param name="indexColumn">CELL所在列的索引</param>
        /// <param name="row">CELL所在行的信息</param>  
        /// <param name="align">CELL中的值对齐的方式</param> 
        private void AddCellComboBox(string itemData, int indexColumn, BCGSoft.Controls.Grid.GridDataRow row, List<string> strList, BCGSoft.Controls.Grid.GridContentAlignmentFlags align = BCGSoft.Controls.Grid.GridContentAlignmentFlags.MiddleCenter)
        {
            try
            {
                // Builds a combo-type grid item whose ItemData is an option list holding every
                // string, with the drop-down button hidden.
                BCGSoft.Controls.Grid.GridDataItem _item = new BCGSoft.Controls.Grid.GridDataItem();
                _item.DataType = BCGSoft.Controls.Grid.GridDataType.ComboBox;
                BCGSoft.Controls.Grid.GridDataItemOptionList list = new BCGSoft.Controls.Grid.GridDataItemOptionList();
                list.HideDropDownButton = true;
                _item.ItemData = list;
                int iLoop = 0;
                int iSelectedIndex = 0;
                foreach (string strTemp in strList)
                {
                    //绘制下拉选项值
                    list.ItemCollection.Add(strTemp);
                    // The loop does not stop at a match, so the selection is the index of the last
                    // entry equal to itemData, or 0 when none matches; e.g. B in A, B, B gives 2.
                    if (itemData.Equals(strTemp))
                    {
                        iSelectedIndex = iLoop;
                    }
                    iLoop++;
                }
                // The index is applied once, after all options are added, so it always refers to a
                // valid entry whenever the list is non-empty.
                list.SelectionIndex = iSelectedIndex;

                //设置CELL中值对齐的方式
                _item.VisualStyle = new BCGSoft.Controls.Grid.GridCellVisualStyle();
                _item.VisualStyle.ContentAlignment = align;

                //把单个属性添加到对应的Gird结构中
                row.ItemCollection.Add(_item);


            }
            catch (Exception ex)
            {
                // indexColumn is not used to place the cell, because the item is appended to the
                // end of the row, so cells must be added in column order. The index appears only
                // in this popup, which bypasses stabpInfo0 and the popup flag.
                MessageBoxEx.Show(this.panMidMain, ex.ToString() + "\n " + indexColumn.ToString());
            }
        }
        /// <summary>
        /// 添加Grid中一个带可下拉钢筋列表的CELL
        /// </summary>
        /// <param name="itemData">CELL中显示信息</param>
        /// <param name="indexColumn">CELL所在列的索引</param>
        /// <param name="row">CELL所在行的信息</param>  
        /// <param name="align">CELL中的值对齐的方式</param> 
        private void AddCellComboBox(string itemData, int indexColumn, BCGSoft.Controls.Grid.GridDataRow row, List<RebarModel> strBarList, BCGSoft.Controls.Grid.GridContentAlignmentFlags align = BCGSoft.Controls.Grid.GridContentAlignmentFlags.MiddleCenter)
        {
            try
            {
                BCGSoft.Controls.Grid.GridDataItem _item = new BCGSoft.Controls.Grid.GridDataItem();
                _item.DataType = BCGSoft.Controls.Grid.GridDataType.ComboBox;
                BCGSoft.Controls.Grid.GridDataItemOptionList list = new BCGSoft.Controls.Grid.GridDataItemOptionList();
                list.HideDropDownButton = true;
                _item.ItemData = list;
                int iLoop = 0;
                int iSelectedIndex = 0;
                foreach (RebarModel rmTemp in strBarList)
                {
                    //绘制下拉选项值
                    list.ItemCollection.Add(rmTemp.symbol);
                    // Options show each rebar's symbol, and itemData is matched against that
                    // symbol, with the last match winning as in the string overload.
                    if (itemData.Equals(rmTemp.symbol))
                    {
                        iSelectedIndex = iLoop;
                    }
                    iLoop++;
                }
                list.SelectionIndex = iSelectedIndex;

                //设置CELL中值对齐的方式
                _item.VisualStyle = new BCGSoft.Controls.Grid.GridCellVisualStyle();
                _item.VisualStyle.ContentAlignment = align;

                //把单个属性添加到对应的Gird结构中
                row.ItemCollection.Add(_item);


            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this.panMidMain, ex.ToString() + "\n " + indexColumn.ToString());
            }
        }
        /// <summary>
        /// 添加Grid中一个带可下拉钢筋材料列表的CELL
        /// </summary>
        /// <param name="itemData">CELL中显示信息</param>
        /// <param name="indexColumn">CELL所在列的索引</param>
        /// <param name="row">CELL所在行的信息</param>  
        /// <param name="strMaterialList">型钢材料列表</param>  
        /// <param name="align">CELL中的值对齐的方式</param> 
        private void AddCellComboBox(string itemData, int indexColumn, BCGSoft.Controls.Grid.GridDataRow row, List<SteelMaterialModel> strMaterialList, BCGSoft.Controls.Grid.GridContentAlignmentFlags align = BCGSoft.Controls.Grid.GridContentAlignmentFlags.MiddleCenter)
        {
            try
            {
                BCGSoft.Controls.Grid.GridDataItem _item = new BCGSoft.Controls.Grid.GridDataItem();
                _item.DataType = BCGSoft.Controls.Grid.GridDataType.ComboBox;
                BCGSoft.Controls.Grid.GridDataItemOptionList list = new BCGSoft.Controls.Grid.GridDataItemOptionList();
                list.HideDropDownButton = true;
                _item.ItemData = list;
                int iLoop = 0;
                int iSelectedIndex = 0;
                foreach (SteelMaterialModel smmTemp in strMaterialList)
                {
                    //绘制下拉选项值
                    list.ItemCollection.Add(smmTemp.symbol);
                    // Same build as the rebar version, using each steel material's symbol as both
                    // the option text and the match key.
                    if (itemData.Equals(smmTemp.symbol))
                    {
                        iSelectedIndex = iLoop;
                    }
                    iLoop++;
                }
                list.SelectionIndex = iSelectedIndex;

                //设置CELL中值对齐的方式
                _item.VisualStyle = new BCGSoft.Controls.Grid.GridCellVisualStyle();
                _item.VisualStyle.ContentAlignment = align;

                //把单个属性添加到对应的Gird结构中
                row.ItemCollection.Add(_item);


            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this.panMidMain, ex.ToString() + "\n " + indexColumn.ToString());
            }
        }
        /// <summary>
        /// 添加Grid中一个带固定选项的CELL
        /// </summary>
        /// <param name="itemData">CELL中显示信息</param>
        /// <param name="indexColumn">CELL所在列的索引</param>
        /// <param name="row">CELL所在行的信息</param> 
        /// <param name="align">CELL中的值对齐的方式</param> 
        private void AddCell(BCGSoft.Controls.Grid.GridDataType sectionSteelMaterialType, object itemData, int indexColumn, BCGSoft.Controls.Grid.GridDataRow row, BCGSoft.Controls.Grid.GridContentAlignmentFlags align = BCGSoft.Controls.Grid.GridContentAlignmentFlags.MiddleCenter)
        {
            try
            {
                //把单个属性添加到对应的Gird结构中
                BCGSoft.Controls.Grid.GridDataItem _item = new BCGSoft.Controls.Grid.GridDataItem();
                //设置CELL中值对齐的方式
                _item.VisualStyle = new BCGSoft.Controls.Grid.GridCellVisualStyle();
                _item.VisualStyle.ContentAlignment = align;
                // The first parameter becomes the cell's DataType, and itemData is stored
                // unconverted as its value, so the two must agree for the grid to show it.
                _item.DataType = sectionSteelMaterialType;
                _item.ItemData = itemData;
                row.ItemCollection.Add(_item);
            }
            catch (Exception ex)
            {
                // As with the combo cells, errors show a popup with the full exception and the
                // column index, and the row may be left without this cell.
                MessageBoxEx.Show(this.panMidMain, ex.ToString() + "\n " + indexColumn.ToString());
            }
        }
        #endregion 下列是设置Grid中每一个选项CELL的内容部分


        #endregion 下述部分是operateList部分的函数


      
    }
}
