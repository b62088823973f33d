using System;
using System.ComponentModel;
using System.Windows.Forms;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        private void InitializeComponentPart19()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
            this.tbbRunInfo.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Text;
            this.tbbRunInfo.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.tbbRunInfo_ExecuteCommand);
            // 
            // categoryItem1
            // 
            this.categoryItem1.Collapsed = false;
            this.categoryItem1.ID = 65740;
            this.categoryItem1.ItemGroups.Add(this.categoryItemGroup1);
            this.categoryItem1.KeyTip = "";
            this.categoryItem1.LaunchButton = null;
            this.categoryItem1.Name = "categoryItem1";
            this.categoryItem1.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem1.ParentContainer = this.cpCalc;
            this.categoryItem1.Size = new System.Drawing.Size(480, 100);
            this.categoryItem1.Text = "计算参数";
            // 
            // categoryItemGroup1
            // 
            this.categoryItemGroup1.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup1.Bounds = new System.Drawing.Rectangle(223, 65, 472, 78);
            this.categoryItemGroup1.CategoryItemParent = this.categoryItem1;
            this.categoryItemGroup1.Items.Add(this.tbsbSteelSchemeNumber);
            this.categoryItemGroup1.Items.Add(this.cobPmNumber);
            this.categoryItemGroup1.Items.Add(this.cobSteelLevelDelta);
            this.categoryItemGroup1.Items.Add(this.ckbMaterialUseDesignValue);
            this.categoryItemGroup1.Items.Add(this.ckbMaxPuToStableDesignValue);
            this.categoryItemGroup1.Items.Add(this.ckbConcreteAreaMinusSteelArea);
            this.categoryItemGroup1.Items.Add(this.toolbarButton3);
            this.categoryItemGroup1.Items.Add(this.txbMaxSteelTensileStrain);
            this.categoryItemGroup1.Items.Add(this.txbMaxLoadRatio);
            this.categoryItemGroup1.Items.Add(this.cobLoadRatioMethod);
            // 
            // tbsbSteelSchemeNumber
            // 
            this.tbsbSteelSchemeNumber.CmdBarManager = this.commandBarManager1;
            this.tbsbSteelSchemeNumber.ID = 65744;
            this.tbsbSteelSchemeNumber.Bounds = new System.Drawing.Rectangle(223, 65, 126, 25);
            this.tbsbSteelSchemeNumber.CanExecuteDefaultCommand = true;
            this.tbsbSteelSchemeNumber.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.tbsbSteelSchemeNumber.CommandDescription = "";
            this.tbsbSteelSchemeNumber.CommandName = "配筋方案数量";
            this.tbsbSteelSchemeNumber.CommandText = "配筋方案数量";
            this.tbsbSteelSchemeNumber.ControlText = "1";
            this.tbsbSteelSchemeNumber.EditBoxWidth = 42;
            this.tbsbSteelSchemeNumber.ExecuteCommandOnLostFocus = false;
            this.tbsbSteelSchemeNumber.ExtraTextToControlSpacing = 1;
            this.tbsbSteelSchemeNumber.FixedPopupMenuTop = -1;
            this.tbsbSteelSchemeNumber.GroupIndexInCategoryList = -1;
            this.tbsbSteelSchemeNumber.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.tbsbSteelSchemeNumber.HorzOnly = true;
            this.tbsbSteelSchemeNumber.IgnoreImageArea = true;
            this.tbsbSteelSchemeNumber.IgnoreLargeIconsMode = false;
            this.tbsbSteelSchemeNumber.Increment = 1D;
            this.tbsbSteelSchemeNumber.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.tbsbSteelSchemeNumber.LargeImageMode = false;
            this.tbsbSteelSchemeNumber.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.tbsbSteelSchemeNumber.Maximum = 99D;
            this.tbsbSteelSchemeNumber.MenuAlwaysBelow = false;
            this.tbsbSteelSchemeNumber.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.tbsbSteelSchemeNumber.Minimum = 1D;
            this.tbsbSteelSchemeNumber.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.tbsbSteelSchemeNumber.ShowTooltipAlways = false;
            this.tbsbSteelSchemeNumber.Text = "配筋方案数量";
            this.tbsbSteelSchemeNumber.TransparentColor = System.Drawing.Color.Magenta;
            this.tbsbSteelSchemeNumber.Value = 1D;
            this.tbsbSteelSchemeNumber.Visible = true;
            this.tbsbSteelSchemeNumber.Width = 126;
            this.tbsbSteelSchemeNumber.WidthOnPopupMenu = 0;
            this.tbsbSteelSchemeNumber.ValueChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // cobPmNumber
            // 
            this.cobPmNumber.CmdBarManager = this.commandBarManager1;
            this.cobPmNumber.ID = 65745;
            this.cobPmNumber.CanExecuteDefaultCommand = true;
            this.cobPmNumber.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobPmNumber.ComboEditWidth = 43;
            this.cobPmNumber.CommandDescription = "";
            this.cobPmNumber.CommandName = "PM曲线数量";
            this.cobPmNumber.CommandText = "PM曲线数量";
            this.cobPmNumber.ControlText = null;
            this.cobPmNumber.ExecuteCommandOnLostFocus = false;
            this.cobPmNumber.ExtraTextToControlSpacing = 6;
            this.cobPmNumber.FixedPopupMenuTop = -1;
            this.cobPmNumber.GalleryGroupItems.Add(this.ggpPmNumber);
            this.cobPmNumber.GroupIndexInCategoryList = -1;
            this.cobPmNumber.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobPmNumber.IgnoreLargeIconsMode = false;
            this.cobPmNumber.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobPmNumber.IsItemList = true;
            this.cobPmNumber.LargeImageMode = false;
            this.cobPmNumber.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobPmNumber.MaxItemListDisplayedItems = 4;
            this.cobPmNumber.MaxItemListItems = 4;
            this.cobPmNumber.MenuAlwaysBelow = false;
            this.cobPmNumber.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobPmNumber.PopupMode = true;
            this.cobPmNumber.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobPmNumber.SelectedItemIndex = 1;
            this.cobPmNumber.ShowTooltipAlways = false;
            this.cobPmNumber.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPmNumber.Text = "PM曲线数量";
            this.cobPmNumber.TransparentColor = System.Drawing.Color.Magenta;
            this.cobPmNumber.Visible = true;
            this.cobPmNumber.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobPmNumber.Width = 127;
            this.cobPmNumber.WidthOnPopupMenu = 0;
            this.cobPmNumber.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // ggpPmNumber
            // 
            this.ggpPmNumber.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.ggpPmNumber.GroupImages = null;
            this.ggpPmNumber.GroupName = null;
            this.ggpPmNumber.GroupTextCollection.Add("12");
            this.ggpPmNumber.GroupTextCollection.Add("24");
            this.ggpPmNumber.GroupTextCollection.Add("36");
            this.ggpPmNumber.GroupTextCollection.Add("48");
            this.ggpPmNumber.GroupTextCollection.Add("60");
            this.ggpPmNumber.GroupTextCollection.Add("72");
            // 
            // cobSteelLevelDelta
            // 
            this.cobSteelLevelDelta.CmdBarManager = this.commandBarManager1;
            this.cobSteelLevelDelta.ID = 65747;
            this.cobSteelLevelDelta.CanExecuteDefaultCommand = true;
            this.cobSteelLevelDelta.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobSteelLevelDelta.ComboEditWidth = 43;
            this.cobSteelLevelDelta.CommandDescription = "";
            this.cobSteelLevelDelta.CommandName = "钢筋最大级差";
            this.cobSteelLevelDelta.CommandText = "钢筋最大级差";
            this.cobSteelLevelDelta.ControlText = null;
            this.cobSteelLevelDelta.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("cobSteelLevelDelta.DisabledMenuImage")));
            this.cobSteelLevelDelta.ExecuteCommandOnLostFocus = false;
            this.cobSteelLevelDelta.ExtraTextToControlSpacing = 1;
            this.cobSteelLevelDelta.FixedPopupMenuTop = -1;
            this.cobSteelLevelDelta.GalleryGroupItems.Add(this.ggpSteelLevel);
            this.cobSteelLevelDelta.GroupIndexInCategoryList = -1;
            this.cobSteelLevelDelta.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobSteelLevelDelta.IgnoreLargeIconsMode = false;
            this.cobSteelLevelDelta.InitialHeight = 12;
            this.cobSteelLevelDelta.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobSteelLevelDelta.LargeImageMode = false;
            this.cobSteelLevelDelta.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobSteelLevelDelta.MenuAlwaysBelow = false;
            this.cobSteelLevelDelta.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobSteelLevelDelta.PopupMode = true;
            this.cobSteelLevelDelta.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobSteelLevelDelta.SelectedItemIndex = 1;
            this.cobSteelLevelDelta.ShowTooltipAlways = false;
            this.cobSteelLevelDelta.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobSteelLevelDelta.Text = "钢筋最大级差";
            this.cobSteelLevelDelta.TransparentColor = System.Drawing.Color.Magenta;
            this.cobSteelLevelDelta.Visible = true;
            this.cobSteelLevelDelta.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobSteelLevelDelta.Width = 127;
            this.cobSteelLevelDelta.WidthOnPopupMenu = 0;
            this.cobSteelLevelDelta.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // ggpSteelLevel
            // 
            this.ggpSteelLevel.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.ggpSteelLevel.GroupImages = null;
            this.ggpSteelLevel.GroupName = null;
            this.ggpSteelLevel.GroupTextCollection.Add("0");
            this.ggpSteelLevel.GroupTextCollection.Add("1");
            this.ggpSteelLevel.GroupTextCollection.Add("2");
            this.ggpSteelLevel.GroupTextCollection.Add("3");
            // 
            // ckbMaterialUseDesignValue
            // 
            this.ckbMaterialUseDesignValue.CmdBarManager = this.commandBarManager1;
            this.ckbMaterialUseDesignValue.ID = 65750;
            this.ckbMaterialUseDesignValue.CanExecuteDefaultCommand = true;
            this.ckbMaterialUseDesignValue.Checked = true;
            this.ckbMaterialUseDesignValue.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbMaterialUseDesignValue.CommandDescription = "";
            this.ckbMaterialUseDesignValue.CommandName = "材料属性采用设计值";
            this.ckbMaterialUseDesignValue.CommandText = "材料属性采用设计值";
            this.ckbMaterialUseDesignValue.FixedPopupMenuTop = -1;
            this.ckbMaterialUseDesignValue.GroupIndexInCategoryList = -1;
            this.ckbMaterialUseDesignValue.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.ckbMaterialUseDesignValue.IgnoreLargeIconsMode = false;
            this.ckbMaterialUseDesignValue.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.ckbMaterialUseDesignValue.LargeImageMode = true;
            this.ckbMaterialUseDesignValue.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbMaterialUseDesignValue.MenuAlwaysBelow = false;
            this.ckbMaterialUseDesignValue.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.ckbMaterialUseDesignValue.ShowTooltipAlways = false;
            this.ckbMaterialUseDesignValue.Text = "材料属性采用设计值";
            this.ckbMaterialUseDesignValue.TransparentColor = System.Drawing.Color.Magenta;
            this.ckbMaterialUseDesignValue.Visible = true;
            this.ckbMaterialUseDesignValue.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.ckbMaterialUseDesignValue.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ckbMaterialUseDesignValue_ExecuteCommand);
            // 
            // ckbMaxPuToStableDesignValue
            // 
            this.ckbMaxPuToStableDesignValue.CmdBarManager = this.commandBarManager1;
            this.ckbMaxPuToStableDesignValue.ID = 65751;
            this.ckbMaxPuToStableDesignValue.CanExecuteDefaultCommand = true;
            this.ckbMaxPuToStableDesignValue.Checked = true;
            this.ckbMaxPuToStableDesignValue.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbMaxPuToStableDesignValue.CommandDescription = "";
            this.ckbMaxPuToStableDesignValue.CommandName = "承载比采用MM图算法";
            this.ckbMaxPuToStableDesignValue.CommandText = "承载比采用MM图算法";
            this.ckbMaxPuToStableDesignValue.FixedPopupMenuTop = -1;
            this.ckbMaxPuToStableDesignValue.GroupIndexInCategoryList = -1;
            this.ckbMaxPuToStableDesignValue.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.ckbMaxPuToStableDesignValue.IgnoreLargeIconsMode = false;
            this.ckbMaxPuToStableDesignValue.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.ckbMaxPuToStableDesignValue.LargeImageMode = true;
            this.ckbMaxPuToStableDesignValue.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbMaxPuToStableDesignValue.MenuAlwaysBelow = false;
            this.ckbMaxPuToStableDesignValue.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.ckbMaxPuToStableDesignValue.ShowTooltipAlways = false;
            this.ckbMaxPuToStableDesignValue.Text = "轴力不超过轴压稳定设计值";
            this.ckbMaxPuToStableDesignValue.TransparentColor = System.Drawing.Color.Magenta;
            this.ckbMaxPuToStableDesignValue.Visible = true;
            this.ckbMaxPuToStableDesignValue.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.ckbMaxPuToStableDesignValue.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ckbMaterialUseDesignValue_ExecuteCommand);
            // 
            // ckbConcreteAreaMinusSteelArea
            // 
            this.ckbConcreteAreaMinusSteelArea.CmdBarManager = this.commandBarManager1;
            this.ckbConcreteAreaMinusSteelArea.ID = 65752;
            this.ckbConcreteAreaMinusSteelArea.CanExecuteDefaultCommand = true;
            this.ckbConcreteAreaMinusSteelArea.Checked = true;
            this.ckbConcreteAreaMinusSteelArea.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbConcreteAreaMinusSteelArea.CommandDescription = "";
            this.ckbConcreteAreaMinusSteelArea.CommandName = "扣除钢筋处砼面积";
            this.ckbConcreteAreaMinusSteelArea.CommandText = "扣除钢筋处砼面积";
            this.ckbConcreteAreaMinusSteelArea.FixedPopupMenuTop = -1;
            this.ckbConcreteAreaMinusSteelArea.GroupIndexInCategoryList = -1;
            this.ckbConcreteAreaMinusSteelArea.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.ckbConcreteAreaMinusSteelArea.IgnoreLargeIconsMode = false;
            this.ckbConcreteAreaMinusSteelArea.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.ckbConcreteAreaMinusSteelArea.LargeImageMode = true;
            this.ckbConcreteAreaMinusSteelArea.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.ckbConcreteAreaMinusSteelArea.MenuAlwaysBelow = false;
            this.ckbConcreteAreaMinusSteelArea.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.ckbConcreteAreaMinusSteelArea.ShowTooltipAlways = false;
            this.ckbConcreteAreaMinusSteelArea.Text = "扣除钢筋处砼面积";
            this.ckbConcreteAreaMinusSteelArea.TransparentColor = System.Drawing.Color.Magenta;
            this.ckbConcreteAreaMinusSteelArea.Visible = true;
            this.ckbConcreteAreaMinusSteelArea.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.ckbConcreteAreaMinusSteelArea.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ckbMaterialUseDesignValue_ExecuteCommand);
            // 
            // toolbarButton3
            // 
            this.toolbarButton3.CmdBarManager = this.commandBarManager1;
            this.toolbarButton3.ID = 65753;
            this.toolbarButton3.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.toolbarButton3.CommandDescription = "";
            this.toolbarButton3.CommandName = "bcgBtn65753";
            this.toolbarButton3.CommandText = "bcgBtn65753";
            this.toolbarButton3.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.DisabledImage")));
            this.toolbarButton3.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.DisabledLargeImage")));
            this.toolbarButton3.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.DisabledMenuImage")));
            this.toolbarButton3.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.toolbarButton3.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.HiColorImage")));
            this.toolbarButton3.IgnoreLargeIconsMode = false;
            this.toolbarButton3.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton3.IsSeparator = true;
            this.toolbarButton3.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.LargeImage")));
            this.toolbarButton3.LargeImageMode = true;
            this.toolbarButton3.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.toolbarButton3.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton3.MenuImage")));
            this.toolbarButton3.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.toolbarButton3.ShowTooltipAlways = false;
            this.toolbarButton3.Text = "bcgBtn65753";
            this.toolbarButton3.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton3.Visible = true;
            this.toolbarButton3.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Text;
            // 
            // txbMaxSteelTensileStrain
            // 
            this.txbMaxSteelTensileStrain.CmdBarManager = this.commandBarManager1;
            this.txbMaxSteelTensileStrain.ID = 65755;
            this.txbMaxSteelTensileStrain.CanExecuteDefaultCommand = true;
            this.txbMaxSteelTensileStrain.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxSteelTensileStrain.CommandDescription = "";
            this.txbMaxSteelTensileStrain.CommandName = "钢筋最大拉应变";
            this.txbMaxSteelTensileStrain.CommandText = "钢筋最大拉应变";
            this.txbMaxSteelTensileStrain.ControlText = "0.01";
            this.txbMaxSteelTensileStrain.EditBoxWidth = 61;
            this.txbMaxSteelTensileStrain.ExecuteCommandOnLostFocus = true;
            this.txbMaxSteelTensileStrain.ExtraTextToControlSpacing = 5;
            this.txbMaxSteelTensileStrain.FixedPopupMenuTop = -1;
            this.txbMaxSteelTensileStrain.GroupIndexInCategoryList = -1;
            this.txbMaxSteelTensileStrain.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.txbMaxSteelTensileStrain.IgnoreLargeIconsMode = false;
            this.txbMaxSteelTensileStrain.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.txbMaxSteelTensileStrain.LargeImageMode = false;
            this.txbMaxSteelTensileStrain.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxSteelTensileStrain.MenuAlwaysBelow = false;
            this.txbMaxSteelTensileStrain.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.txbMaxSteelTensileStrain.ShowTooltipAlways = false;
            this.txbMaxSteelTensileStrain.Text = "钢筋最大拉应变";
            this.txbMaxSteelTensileStrain.TransparentColor = System.Drawing.Color.Magenta;
            this.txbMaxSteelTensileStrain.Visible = true;
            this.txbMaxSteelTensileStrain.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.txbMaxSteelTensileStrain.Width = 161;
            this.txbMaxSteelTensileStrain.WidthOnPopupMenu = 0;
            this.txbMaxSteelTensileStrain.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ProjectOptionsChanged_ExecuteCommand);
            // 
            // txbMaxLoadRatio
            // 
            this.txbMaxLoadRatio.CmdBarManager = this.commandBarManager1;
            this.txbMaxLoadRatio.ID = 65762;
            this.txbMaxLoadRatio.CanExecuteDefaultCommand = true;
            this.txbMaxLoadRatio.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxLoadRatio.CommandDescription = "";
            this.txbMaxLoadRatio.CommandName = "最大承载比";
            this.txbMaxLoadRatio.CommandText = "最大承载比";
            this.txbMaxLoadRatio.ControlText = "1.000";
            this.txbMaxLoadRatio.EditBoxWidth = 61;
            this.txbMaxLoadRatio.ExecuteCommandOnLostFocus = true;
            this.txbMaxLoadRatio.ExtraTextToControlSpacing = 29;
            this.txbMaxLoadRatio.FixedPopupMenuTop = -1;
            this.txbMaxLoadRatio.GroupIndexInCategoryList = -1;
            this.txbMaxLoadRatio.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.txbMaxLoadRatio.IgnoreLargeIconsMode = false;
            this.txbMaxLoadRatio.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.txbMaxLoadRatio.LargeImageMode = false;
            this.txbMaxLoadRatio.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxLoadRatio.MenuAlwaysBelow = false;
            this.txbMaxLoadRatio.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.txbMaxLoadRatio.ShowTooltipAlways = false;
            this.txbMaxLoadRatio.Text = "最大承载比";
            this.txbMaxLoadRatio.TransparentColor = System.Drawing.Color.Magenta;
            this.txbMaxLoadRatio.Visible = true;
            this.txbMaxLoadRatio.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.txbMaxLoadRatio.Width = 161;
            this.txbMaxLoadRatio.WidthOnPopupMenu = 0;
            this.txbMaxLoadRatio.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ProjectOptionsChanged_ExecuteCommand);
            // 
            // cobLoadRatioMethod
            // 
            this.cobLoadRatioMethod.CmdBarManager = this.commandBarManager1;
            this.cobLoadRatioMethod.ID = 65763;
            this.cobLoadRatioMethod.CanExecuteDefaultCommand = true;
            this.cobLoadRatioMethod.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobLoadRatioMethod.ComboEditWidth = 90;
            this.cobLoadRatioMethod.CommandDescription = "";
            this.cobLoadRatioMethod.CommandName = "承载比算法";
            this.cobLoadRatioMethod.CommandText = "承载比算法";
            this.cobLoadRatioMethod.ControlText = null;
            this.cobLoadRatioMethod.ExecuteCommandOnLostFocus = false;
            this.cobLoadRatioMethod.ExtraTextToControlSpacing = 1;
            this.cobLoadRatioMethod.FixedPopupMenuTop = -1;
            this.cobLoadRatioMethod.GalleryGroupItems.Add(this.ggpLoadRation);
            this.cobLoadRatioMethod.GroupIndexInCategoryList = -1;
            this.cobLoadRatioMethod.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobLoadRatioMethod.IgnoreLargeIconsMode = false;
            this.cobLoadRatioMethod.InitialHeight = 2;
            this.cobLoadRatioMethod.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobLoadRatioMethod.LargeImageMode = false;
            this.cobLoadRatioMethod.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobLoadRatioMethod.MenuAlwaysBelow = false;
            this.cobLoadRatioMethod.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobLoadRatioMethod.PopupMode = true;
            this.cobLoadRatioMethod.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobLoadRatioMethod.SelectedItemIndex = 2;
            this.cobLoadRatioMethod.ShowTooltipAlways = false;
            this.cobLoadRatioMethod.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLoadRatioMethod.Text = "承载比算法";
            this.cobLoadRatioMethod.TransparentColor = System.Drawing.Color.Magenta;
            this.cobLoadRatioMethod.Visible = true;
            this.cobLoadRatioMethod.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobLoadRatioMethod.Width = 162;
            this.cobLoadRatioMethod.WidthOnPopupMenu = 0;
            this.cobLoadRatioMethod.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            this.cobLoadRatioMethod.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.cobLoadRatioMethod_ExecuteCommand);
            // 
            // ggpLoadRation
            // 
            this.ggpLoadRation.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.ggpLoadRation.GroupImages = null;
            this.ggpLoadRation.GroupName = null;
            this.ggpLoadRation.GroupTextCollection.Add("空间矢量");
            this.ggpLoadRation.GroupTextCollection.Add("MM图");
            // 
            // categoryItem2
            // 
            this.categoryItem2.Collapsed = false;
            this.categoryItem2.ID = 65758;
            this.categoryItem2.ItemGroups.Add(this.categoryItemGroup2);
            this.categoryItem2.KeyTip = "";
            this.categoryItem2.LaunchButton = null;
            this.categoryItem2.Name = "categoryItem2";
            this.categoryItem2.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem2.ParentContainer = this.cpCalc;
            this.categoryItem2.Size = new System.Drawing.Size(154, 100);
            this.categoryItem2.Text = "异形柱设置";
            // 
            // categoryItemGroup2
            // 
            this.categoryItemGroup2.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup2.Bounds = new System.Drawing.Rectangle(705, 65, 146, 78);
            this.categoryItemGroup2.CategoryItemParent = this.categoryItem2;
            this.categoryItemGroup2.Items.Add(this.cobUnregularColumnSteelType);
            this.categoryItemGroup2.Items.Add(this.cobUnregularColumnExtraRebar);
            // 
            // cobUnregularColumnSteelType
            // 
            this.cobUnregularColumnSteelType.CmdBarManager = this.commandBarManager1;
            this.cobUnregularColumnSteelType.ID = 65760;
            this.cobUnregularColumnSteelType.CanExecuteDefaultCommand = true;
            this.cobUnregularColumnSteelType.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnregularColumnSteelType.ComboEditWidth = 50;
            this.cobUnregularColumnSteelType.CommandDescription = "";
            this.cobUnregularColumnSteelType.CommandName = "异形柱布筋形式";
            this.cobUnregularColumnSteelType.CommandText = "异形柱布筋形式";
            this.cobUnregularColumnSteelType.ControlText = null;
            this.cobUnregularColumnSteelType.ExecuteCommandOnLostFocus = false;
            this.cobUnregularColumnSteelType.ExtraTextToControlSpacing = 1;
            this.cobUnregularColumnSteelType.FixedPopupMenuTop = -1;
            this.cobUnregularColumnSteelType.GalleryGroupItems.Add(this.unregularColumnSteelType);
            this.cobUnregularColumnSteelType.GroupIndexInCategoryList = -1;
            this.cobUnregularColumnSteelType.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobUnregularColumnSteelType.IgnoreLargeIconsMode = false;
            this.cobUnregularColumnSteelType.InitialHeight = 2;
            this.cobUnregularColumnSteelType.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobUnregularColumnSteelType.LargeImageMode = false;
            this.cobUnregularColumnSteelType.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnregularColumnSteelType.MenuAlwaysBelow = false;
            this.cobUnregularColumnSteelType.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobUnregularColumnSteelType.PopupMode = true;
            this.cobUnregularColumnSteelType.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobUnregularColumnSteelType.SelectedItemIndex = 1;
            this.cobUnregularColumnSteelType.ShowTooltipAlways = false;
            this.cobUnregularColumnSteelType.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUnregularColumnSteelType.Text = "异形柱布筋形式";
            this.cobUnregularColumnSteelType.TransparentColor = System.Drawing.Color.Magenta;
            this.cobUnregularColumnSteelType.Visible = true;
            this.cobUnregularColumnSteelType.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobUnregularColumnSteelType.Width = 146;
            this.cobUnregularColumnSteelType.WidthOnPopupMenu = 0;
            this.cobUnregularColumnSteelType.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // unregularColumnSteelType
            // 
            this.unregularColumnSteelType.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.unregularColumnSteelType.GroupImages = null;
            this.unregularColumnSteelType.GroupName = null;
            this.unregularColumnSteelType.GroupTextCollection.Add("双排");
            this.unregularColumnSteelType.GroupTextCollection.Add("并筋");
            // 
            // cobUnregularColumnExtraRebar
            // 
            this.cobUnregularColumnExtraRebar.CmdBarManager = this.commandBarManager1;
            this.cobUnregularColumnExtraRebar.ID = 65761;
            this.cobUnregularColumnExtraRebar.CanExecuteDefaultCommand = true;
            this.cobUnregularColumnExtraRebar.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnregularColumnExtraRebar.ComboEditWidth = 50;
            this.cobUnregularColumnExtraRebar.CommandDescription = "";
            this.cobUnregularColumnExtraRebar.CommandName = "异形柱构造筋";
            this.cobUnregularColumnExtraRebar.CommandText = "异形柱构造筋";
            this.cobUnregularColumnExtraRebar.ControlText = null;
            this.cobUnregularColumnExtraRebar.ExecuteCommandOnLostFocus = false;
            this.cobUnregularColumnExtraRebar.ExtraTextToControlSpacing = 13;
            this.cobUnregularColumnExtraRebar.FixedPopupMenuTop = -1;
            this.cobUnregularColumnExtraRebar.GalleryGroupItems.Add(this.ggpUnregularColumnExtraRebar);
            this.cobUnregularColumnExtraRebar.GroupIndexInCategoryList = -1;
            this.cobUnregularColumnExtraRebar.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobUnregularColumnExtraRebar.IgnoreLargeIconsMode = false;
            this.cobUnregularColumnExtraRebar.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobUnregularColumnExtraRebar.LargeImageMode = false;
            this.cobUnregularColumnExtraRebar.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnregularColumnExtraRebar.MenuAlwaysBelow = false;
            this.cobUnregularColumnExtraRebar.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobUnregularColumnExtraRebar.PopupMode = true;
            this.cobUnregularColumnExtraRebar.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobUnregularColumnExtraRebar.SelectedItemIndex = 1;
            this.cobUnregularColumnExtraRebar.ShowTooltipAlways = false;
            this.cobUnregularColumnExtraRebar.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUnregularColumnExtraRebar.Text = "异形柱构造筋";
            this.cobUnregularColumnExtraRebar.TransparentColor = System.Drawing.Color.Magenta;
            this.cobUnregularColumnExtraRebar.Visible = true;
            this.cobUnregularColumnExtraRebar.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobUnregularColumnExtraRebar.Width = 146;
            this.cobUnregularColumnExtraRebar.WidthOnPopupMenu = 0;
            this.cobUnregularColumnExtraRebar.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // ggpUnregularColumnExtraRebar
            // 
            this.ggpUnregularColumnExtraRebar.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.ggpUnregularColumnExtraRebar.GroupImages = null;
            this.ggpUnregularColumnExtraRebar.GroupName = null;
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d12");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d14");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d16");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d18");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d20");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d22");
            this.ggpUnregularColumnExtraRebar.GroupTextCollection.Add("d25");
            // 
            // categoryItem4
            // 
            this.categoryItem4.Collapsed = false;
            this.categoryItem4.ID = 65764;
            this.categoryItem4.ItemGroups.Add(this.categoryItemGroup4);
            this.categoryItem4.KeyTip = "";
            this.categoryItem4.LaunchButton = null;
            this.categoryItem4.Name = "categoryItem4";
            this.categoryItem4.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem4.ParentContainer = this.cpCalc;
            this.categoryItem4.Size = new System.Drawing.Size(196, 100);
            this.categoryItem4.Text = "单元划分参数";
            // 
            // categoryItemGroup4
            // 
            this.categoryItemGroup4.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup4.Bounds = new System.Drawing.Rectangle(861, 65, 188, 78);
            this.categoryItemGroup4.CategoryItemParent = this.categoryItem4;
            this.categoryItemGroup4.Items.Add(this.cobUnitDivideMethod);
            this.categoryItemGroup4.Items.Add(this.txbMaxUnitDivideLength);
            // 
            // cobUnitDivideMethod
            // 
            this.cobUnitDivideMethod.CmdBarManager = this.commandBarManager1;
            this.cobUnitDivideMethod.ID = 65766;
            this.cobUnitDivideMethod.CanExecuteDefaultCommand = true;
            this.cobUnitDivideMethod.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnitDivideMethod.ComboEditWidth = 50;
            this.cobUnitDivideMethod.CommandDescription = "";
            this.cobUnitDivideMethod.CommandName = "单元划分方法";
            this.cobUnitDivideMethod.CommandText = "单元划分方法";
            this.cobUnitDivideMethod.ControlText = null;
            this.cobUnitDivideMethod.ExecuteCommandOnLostFocus = false;
            this.cobUnitDivideMethod.ExtraTextToControlSpacing = 55;
            this.cobUnitDivideMethod.FixedPopupMenuTop = -1;
            this.cobUnitDivideMethod.GalleryGroupItems.Add(this.ggpUnitDivideMethod);
            this.cobUnitDivideMethod.GroupIndexInCategoryList = -1;
            this.cobUnitDivideMethod.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.cobUnitDivideMethod.IgnoreLargeIconsMode = false;
            this.cobUnitDivideMethod.InitialHeight = 2;
            this.cobUnitDivideMethod.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.cobUnitDivideMethod.LargeImageMode = false;
            this.cobUnitDivideMethod.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.cobUnitDivideMethod.MenuAlwaysBelow = false;
            this.cobUnitDivideMethod.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.cobUnitDivideMethod.PopupMode = true;
            this.cobUnitDivideMethod.ResizeType = BCGSoft.ControlBars.MenuResizeType.None;
            this.cobUnitDivideMethod.SelectedItemIndex = 1;
            this.cobUnitDivideMethod.ShowTooltipAlways = false;
            this.cobUnitDivideMethod.Style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUnitDivideMethod.Text = "单元划分方法";
            this.cobUnitDivideMethod.TransparentColor = System.Drawing.Color.Magenta;
            this.cobUnitDivideMethod.Visible = true;
            this.cobUnitDivideMethod.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.cobUnitDivideMethod.Width = 188;
            this.cobUnitDivideMethod.WidthOnPopupMenu = 0;
            this.cobUnitDivideMethod.SelectedItemIndexChanged += new System.EventHandler(this.cobPmNumber_SelectedItemIndexChanged);
            // 
            // ggpUnitDivideMethod
            // 
            this.ggpUnitDivideMethod.GalleryObjectType = typeof(BCGSoft.ControlBars.GalleryCommandObject);
            this.ggpUnitDivideMethod.GroupImages = null;
            this.ggpUnitDivideMethod.GroupName = null;
            this.ggpUnitDivideMethod.GroupTextCollection.Add("条带");
            this.ggpUnitDivideMethod.GroupTextCollection.Add("纤维");
            // 
            // txbMaxUnitDivideLength
            // 
            this.txbMaxUnitDivideLength.CmdBarManager = this.commandBarManager1;
            this.txbMaxUnitDivideLength.ID = 65767;
            this.txbMaxUnitDivideLength.CanExecuteDefaultCommand = true;
            this.txbMaxUnitDivideLength.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxUnitDivideLength.CommandDescription = "";
            this.txbMaxUnitDivideLength.CommandName = "单元划分最大边长mm";
            this.txbMaxUnitDivideLength.CommandText = "单元划分最大边长(mm)";
            this.txbMaxUnitDivideLength.ControlText = "50";
            this.txbMaxUnitDivideLength.EditBoxWidth = 49;
            this.txbMaxUnitDivideLength.ExecuteCommandOnLostFocus = true;
            this.txbMaxUnitDivideLength.ExtraTextToControlSpacing = 1;
            this.txbMaxUnitDivideLength.FixedPopupMenuTop = -1;
            this.txbMaxUnitDivideLength.GroupIndexInCategoryList = -1;
            this.txbMaxUnitDivideLength.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.txbMaxUnitDivideLength.IgnoreLargeIconsMode = false;
            this.txbMaxUnitDivideLength.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.txbMaxUnitDivideLength.LargeImageMode = false;
            this.txbMaxUnitDivideLength.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Container;
            this.txbMaxUnitDivideLength.MenuAlwaysBelow = false;
            this.txbMaxUnitDivideLength.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.txbMaxUnitDivideLength.ShowTooltipAlways = false;
            this.txbMaxUnitDivideLength.Text = "单元划分最大边长(mm)";
            this.txbMaxUnitDivideLength.TransparentColor = System.Drawing.Color.Magenta;
            this.txbMaxUnitDivideLength.Visible = true;
            this.txbMaxUnitDivideLength.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.TextList;
            this.txbMaxUnitDivideLength.Width = 187;
            this.txbMaxUnitDivideLength.WidthOnPopupMenu = 0;
            this.txbMaxUnitDivideLength.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.ProjectOptionsChanged_ExecuteCommand);
            // 
            // cpHelp
            // 
            this.cpHelp.CategoryItems.Add(this.categoryItem11);
            this.cpHelp.CategoryItems.Add(this.categoryItem8);
            this.cpHelp.CategoryItems.Add(this.categoryItem12);
            this.cpHelp.CategoryItems.Add(this.categoryItem13);
            this.cpHelp.CategoryItems.Add(this.categoryItem14);
            this.cpHelp.Controls.Add(this.categoryItem8);
            this.cpHelp.Controls.Add(this.categoryItem11);
            this.cpHelp.Controls.Add(this.categoryItem12);
            this.cpHelp.Controls.Add(this.categoryItem13);
            this.cpHelp.Controls.Add(this.categoryItem14);
            this.cpHelp.ID = 65742;
            this.cpHelp.KeyTip = "";
            this.cpHelp.Name = "cpHelp";
            this.cpHelp.ParentCommandBarManager = this.commandBarManager1;
            this.cpHelp.ParentContainer = this.ribbonControlMainMenu;
            this.cpHelp.Text = "帮助";
            // 
            // categoryItem11
            // 
            this.categoryItem11.Collapsed = false;
            this.categoryItem11.ID = 65865;
            this.categoryItem11.ItemGroups.Add(this.categoryItemGroup11);
            this.categoryItem11.KeyTip = "";
            this.categoryItem11.LaunchButton = null;
            this.categoryItem11.Name = "categoryItem11";
            this.categoryItem11.ParentCommandBarManager = this.commandBarManager1;
            this.categoryItem11.ParentContainer = this.cpHelp;
            this.categoryItem11.Size = new System.Drawing.Size(101, 100);
            this.categoryItem11.Text = "帮助文档";
            // 
            // categoryItemGroup11
            // 
            this.categoryItemGroup11.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Left;
            this.categoryItemGroup11.Bounds = new System.Drawing.Rectangle(8, 65, 93, 78);
            this.categoryItemGroup11.CategoryItemParent = this.categoryItem11;
            this.categoryItemGroup11.Items.Add(this.btnUserManual);
            this.categoryItemGroup11.Items.Add(this.btnTechnicalManual);
            this.categoryItemGroup11.Items.Add(this.btnSampleBook);
            // 
            // btnUserManual
            // 
            this.btnUserManual.CmdBarManager = this.commandBarManager1;
            this.btnUserManual.ID = 65897;
            this.btnUserManual.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Text;
            this.btnUserManual.CommandDescription = "";
            this.btnUserManual.CommandName = "使用说明书";
            this.btnUserManual.CommandText = "使用说明书";
            this.btnUserManual.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.DisabledImage")));
            this.btnUserManual.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.DisabledLargeImage")));
            this.btnUserManual.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.DisabledMenuImage")));
            this.btnUserManual.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.btnUserManual.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.HiColorImage")));
            this.btnUserManual.IgnoreLargeIconsMode = false;
            this.btnUserManual.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnUserManual.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.LargeImage")));
            this.btnUserManual.LargeImageMode = false;
            this.btnUserManual.MaxAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Text;
            this.btnUserManual.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnUserManual.MenuImage")));
            this.btnUserManual.MinAllowedCollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Fit;
            this.btnUserManual.ShowTooltipAlways = false;
            this.btnUserManual.Text = "使用说明书";
            this.btnUserManual.TransparentColor = System.Drawing.Color.Magenta;
            this.btnUserManual.Visible = true;
            this.btnUserManual.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Text;
            this.btnUserManual.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnUserManual_ExecuteCommand);
            // 
            // btnTechnicalManual
            // 
            this.btnTechnicalManual.CmdBarManager = this.commandBarManager1;
            this.btnTechnicalManual.ID = 65898;
            this.btnTechnicalManual.CollapseState = BCGSoft.ControlBars.ToolbarButtonCollapseState.Text;
            this.btnTechnicalManual.CommandDescription = "";
            this.btnTechnicalManual.CommandName = "技术说明书";
            this.btnTechnicalManual.CommandText = "技术说明书";
            this.btnTechnicalManual.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnTechnicalManual.DisabledImage")));
            this.btnTechnicalManual.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnTechnicalManual.DisabledLargeImage")));
            this.btnTechnicalManual.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnTechnicalManual.DisabledMenuImage")));
            this.btnTechnicalManual.HdpiImageMode = BCGSoft.ControlBars.HDPIImageMode.SystemImageUnchanged;
            this.btnTechnicalManual.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnTechnicalManual.HiColorImage")));
            this.btnTechnicalManual.IgnoreLargeIconsMode = false;
            this.btnTechnicalManual.InternalImageID = unchecked((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnTechnicalManual.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnTechnicalManual.LargeImage")));
        }
    }
}
