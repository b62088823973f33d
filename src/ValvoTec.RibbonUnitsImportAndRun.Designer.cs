using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BCGSoft;
using BCGSoft.Controls;
using BCGSoft.Controls.Shared;
using BCGSoft.Controls.Grid;
using BCGSoft.ControlBars;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Controls.BackstageView;

using netDxf.Tables;
using netDxf.Entities;
using netDxf.Collections;
using netDxf;


namespace ValvoTec
{
	public partial class ValvoTec : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resource keys take the form control name plus property, so renaming a control means
		/// renaming its ValvoTec resource entries too.
		/// </summary>
		private void InitializeComponentPart18()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
			this.btnNewPolygonColumnUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewPolygonColumnUnit_ExecuteCommand);
			//
			// btnNewUnregularColumnUnit
			//
			this.btnNewUnregularColumnUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewUnregularColumnUnit)).ID = 65805;
			this.btnNewUnregularColumnUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewUnregularColumnUnit.CommandDescription = "";
			this.btnNewUnregularColumnUnit.CommandName = "异形柱";
			this.btnNewUnregularColumnUnit.CommandText = "异形柱";
			this.btnNewUnregularColumnUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.DisabledImage")));
			this.btnNewUnregularColumnUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.DisabledLargeImage")));
			this.btnNewUnregularColumnUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.DisabledMenuImage")));
			this.btnNewUnregularColumnUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewUnregularColumnUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewUnregularColumnUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewUnregularColumnUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewUnregularColumnUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.LargeImage")));
			this.btnNewUnregularColumnUnit.LargeImageMode = false;
			this.btnNewUnregularColumnUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewUnregularColumnUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewUnregularColumnUnit.MenuImage")));
			this.btnNewUnregularColumnUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewUnregularColumnUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewUnregularColumnUnit)).Text = "异形柱";
			this.btnNewUnregularColumnUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewUnregularColumnUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewUnregularColumnUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewUnregularColumnUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewUnregularColumnUnit_ExecuteCommand);
			//
			// toolbarButton7
			//
			this.toolbarButton7.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton7)).ID = 65806;
			this.toolbarButton7.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton7.CommandDescription = "";
			this.toolbarButton7.CommandName = "bcgBtn65806";
			this.toolbarButton7.CommandText = "bcgBtn65806";
			this.toolbarButton7.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.DisabledImage")));
			this.toolbarButton7.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.DisabledLargeImage")));
			this.toolbarButton7.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.DisabledMenuImage")));
			this.toolbarButton7.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.toolbarButton7.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton7)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton7)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton7)).IsSeparator = true;
			this.toolbarButton7.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.LargeImage")));
			this.toolbarButton7.LargeImageMode = true;
			this.toolbarButton7.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton7.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton7.MenuImage")));
			this.toolbarButton7.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton7.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton7)).Text = "bcgBtn65806";
			this.toolbarButton7.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton7)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton7)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			//
			// btnNewSectionSteelColumnUnit
			//
			this.btnNewSectionSteelColumnUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewSectionSteelColumnUnit)).ID = 65807;
			this.btnNewSectionSteelColumnUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewSectionSteelColumnUnit.CommandDescription = "";
			this.btnNewSectionSteelColumnUnit.CommandName = "型钢柱";
			this.btnNewSectionSteelColumnUnit.CommandText = "型钢柱";
			this.btnNewSectionSteelColumnUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.DisabledImage")));
			this.btnNewSectionSteelColumnUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.DisabledLargeImage")));
			this.btnNewSectionSteelColumnUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.DisabledMenuImage")));
			this.btnNewSectionSteelColumnUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewSectionSteelColumnUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelColumnUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelColumnUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewSectionSteelColumnUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.LargeImage")));
			this.btnNewSectionSteelColumnUnit.LargeImageMode = false;
			this.btnNewSectionSteelColumnUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewSectionSteelColumnUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelColumnUnit.MenuImage")));
			this.btnNewSectionSteelColumnUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewSectionSteelColumnUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelColumnUnit)).Text = "型钢柱";
			this.btnNewSectionSteelColumnUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewSectionSteelColumnUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelColumnUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewSectionSteelColumnUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewSectionSteelColumnUnit_ExecuteCommand);
			//
			// btnNewReinfoceColumnUnit
			//
			this.btnNewReinfoceColumnUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewReinfoceColumnUnit)).ID = 65808;
			this.btnNewReinfoceColumnUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewReinfoceColumnUnit.CommandDescription = "";
			this.btnNewReinfoceColumnUnit.CommandName = "加固柱";
			this.btnNewReinfoceColumnUnit.CommandText = "加固柱";
			this.btnNewReinfoceColumnUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.DisabledImage")));
			this.btnNewReinfoceColumnUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.DisabledLargeImage")));
			this.btnNewReinfoceColumnUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.DisabledMenuImage")));
			this.btnNewReinfoceColumnUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewReinfoceColumnUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewReinfoceColumnUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewReinfoceColumnUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewReinfoceColumnUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.LargeImage")));
			this.btnNewReinfoceColumnUnit.LargeImageMode = false;
			this.btnNewReinfoceColumnUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewReinfoceColumnUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewReinfoceColumnUnit.MenuImage")));
			this.btnNewReinfoceColumnUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewReinfoceColumnUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewReinfoceColumnUnit)).Text = "加固柱";
			this.btnNewReinfoceColumnUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewReinfoceColumnUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewReinfoceColumnUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewReinfoceColumnUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewReinfoceColumnUnit_ExecuteCommand);
			//
			// btnNewWallUnit
			//
			this.btnNewWallUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewWallUnit)).ID = 65809;
			this.btnNewWallUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewWallUnit.CommandDescription = "";
			this.btnNewWallUnit.CommandName = "剪力墙";
			this.btnNewWallUnit.CommandText = "剪力墙";
			this.btnNewWallUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.DisabledImage")));
			this.btnNewWallUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.DisabledLargeImage")));
			this.btnNewWallUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.DisabledMenuImage")));
			this.btnNewWallUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewWallUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewWallUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewWallUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewWallUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.LargeImage")));
			this.btnNewWallUnit.LargeImageMode = false;
			this.btnNewWallUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewWallUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewWallUnit.MenuImage")));
			this.btnNewWallUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewWallUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewWallUnit)).Text = "剪力墙";
			this.btnNewWallUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewWallUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewWallUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewWallUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewWallUnit_ExecuteCommand);
			//
			// toolbarButton11
			//
			this.toolbarButton11.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton11)).ID = 65810;
			this.toolbarButton11.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton11.CommandDescription = "";
			this.toolbarButton11.CommandName = "bcgBtn65810";
			this.toolbarButton11.CommandText = "bcgBtn65810";
			this.toolbarButton11.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.DisabledImage")));
			this.toolbarButton11.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.DisabledLargeImage")));
			this.toolbarButton11.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.DisabledMenuImage")));
			this.toolbarButton11.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.toolbarButton11.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton11)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton11)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton11)).IsSeparator = true;
			this.toolbarButton11.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.LargeImage")));
			this.toolbarButton11.LargeImageMode = true;
			this.toolbarButton11.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton11.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton11.MenuImage")));
			this.toolbarButton11.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton11.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton11)).Text = "bcgBtn65810";
			this.toolbarButton11.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton11)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton11)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			//
			// btnNewBeamUnit
			//
			this.btnNewBeamUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewBeamUnit)).ID = 65811;
			this.btnNewBeamUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewBeamUnit.CommandDescription = "";
			this.btnNewBeamUnit.CommandName = "梁";
			this.btnNewBeamUnit.CommandText = "梁";
			this.btnNewBeamUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.DisabledImage")));
			this.btnNewBeamUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.DisabledLargeImage")));
			this.btnNewBeamUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.DisabledMenuImage")));
			this.btnNewBeamUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewBeamUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewBeamUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewBeamUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewBeamUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.LargeImage")));
			this.btnNewBeamUnit.LargeImageMode = false;
			this.btnNewBeamUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewBeamUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewBeamUnit.MenuImage")));
			this.btnNewBeamUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewBeamUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewBeamUnit)).Text = "梁";
			this.btnNewBeamUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewBeamUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewBeamUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewBeamUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewBeamUnit_ExecuteCommand);
			//
			// btnNewSectionSteelBeamUnit
			//
			this.btnNewSectionSteelBeamUnit.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewSectionSteelBeamUnit)).ID = 65812;
			this.btnNewSectionSteelBeamUnit.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewSectionSteelBeamUnit.CommandDescription = "";
			this.btnNewSectionSteelBeamUnit.CommandName = "型钢梁";
			this.btnNewSectionSteelBeamUnit.CommandText = "型钢梁";
			this.btnNewSectionSteelBeamUnit.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.DisabledImage")));
			this.btnNewSectionSteelBeamUnit.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.DisabledLargeImage")));
			this.btnNewSectionSteelBeamUnit.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.DisabledMenuImage")));
			this.btnNewSectionSteelBeamUnit.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btnNewSectionSteelBeamUnit.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelBeamUnit)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelBeamUnit)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.btnNewSectionSteelBeamUnit.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.LargeImage")));
			this.btnNewSectionSteelBeamUnit.LargeImageMode = false;
			this.btnNewSectionSteelBeamUnit.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(2));
			this.btnNewSectionSteelBeamUnit.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNewSectionSteelBeamUnit.MenuImage")));
			this.btnNewSectionSteelBeamUnit.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.btnNewSectionSteelBeamUnit.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelBeamUnit)).Text = "型钢梁";
			this.btnNewSectionSteelBeamUnit.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.btnNewSectionSteelBeamUnit)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.btnNewSectionSteelBeamUnit)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.btnNewSectionSteelBeamUnit.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.btnNewSectionSteelBeamUnit_ExecuteCommand);
			//
			// categoryItem7
			//
			this.categoryItem7.Collapsed = false;
			((BCGSoft.ControlBars.CommandBar)(this.categoryItem7)).ID = 65815;
			this.categoryItem7.ItemGroups.Add(this.categoryItemGroup7);
			this.categoryItem7.KeyTip = "";
			this.categoryItem7.LaunchButton = null;
			this.categoryItem7.Name = "categoryItem7";
			((BCGSoft.ControlBars.CommandBar)(this.categoryItem7)).ParentCommandBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandPanel)(this.categoryItem7)).ParentContainer = this.cpDefine;
			((BCGSoft.ControlBars.Toolbar)(this.categoryItem7)).Size = new System.Drawing.Size(336, 100);
			this.categoryItem7.Text = "模型导入";
			//
			// categoryItemGroup7
			//
			this.categoryItemGroup7.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Near;
			this.categoryItemGroup7.Bounds = new System.Drawing.Rectangle(943, 65, 328, 78);
			this.categoryItemGroup7.CategoryItemParent = this.categoryItem7;
			this.categoryItemGroup7.Items.Add(this.ckbImportSelectedUnitOnly);
			this.categoryItemGroup7.Items.Add(this.ckbImportColumnUnitOnly);
			this.categoryItemGroup7.Items.Add(this.ckbImportBeamUnitOnly);
			this.categoryItemGroup7.Items.Add(this.toolbarButton24);
			this.categoryItemGroup7.Items.Add(this.tbbImportSap2000Model);
			this.categoryItemGroup7.Items.Add(this.toolbarButton25);
			this.categoryItemGroup7.Items.Add(this.tbbImportEtabsModel);
			//
			// ckbImportSelectedUnitOnly
			//
			this.ckbImportSelectedUnitOnly.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportSelectedUnitOnly)).ID = 65828;
			this.ckbImportSelectedUnitOnly.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportSelectedUnitOnly)).Checked = true;
			this.ckbImportSelectedUnitOnly.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportSelectedUnitOnly.CommandDescription = "";
			this.ckbImportSelectedUnitOnly.CommandName = "导入选择的构件";
			this.ckbImportSelectedUnitOnly.CommandText = "导入选择的构件";
			this.ckbImportSelectedUnitOnly.FixedPopupMenuTop = -1;
			this.ckbImportSelectedUnitOnly.GroupIndexInCategoryList = -1;
			this.ckbImportSelectedUnitOnly.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportSelectedUnitOnly)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportSelectedUnitOnly)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.ckbImportSelectedUnitOnly.LargeImageMode = true;
			this.ckbImportSelectedUnitOnly.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportSelectedUnitOnly.MenuAlwaysBelow = false;
			this.ckbImportSelectedUnitOnly.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.ckbImportSelectedUnitOnly.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportSelectedUnitOnly)).Text = "导入选择的构件";
			this.ckbImportSelectedUnitOnly.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportSelectedUnitOnly)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportSelectedUnitOnly)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// ckbImportColumnUnitOnly
			//
			this.ckbImportColumnUnitOnly.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportColumnUnitOnly)).ID = 65830;
			this.ckbImportColumnUnitOnly.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportColumnUnitOnly)).Checked = true;
			this.ckbImportColumnUnitOnly.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportColumnUnitOnly.CommandDescription = "";
			this.ckbImportColumnUnitOnly.CommandName = "导入柱";
			this.ckbImportColumnUnitOnly.CommandText = "导入柱";
			this.ckbImportColumnUnitOnly.FixedPopupMenuTop = -1;
			this.ckbImportColumnUnitOnly.GroupIndexInCategoryList = -1;
			this.ckbImportColumnUnitOnly.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportColumnUnitOnly)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportColumnUnitOnly)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.ckbImportColumnUnitOnly.LargeImageMode = true;
			this.ckbImportColumnUnitOnly.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportColumnUnitOnly.MenuAlwaysBelow = false;
			this.ckbImportColumnUnitOnly.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.ckbImportColumnUnitOnly.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportColumnUnitOnly)).Text = "导入柱构件";
			this.ckbImportColumnUnitOnly.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportColumnUnitOnly)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportColumnUnitOnly)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// ckbImportBeamUnitOnly
			//
			this.ckbImportBeamUnitOnly.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportBeamUnitOnly)).ID = 65829;
			this.ckbImportBeamUnitOnly.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportBeamUnitOnly)).Checked = true;
			this.ckbImportBeamUnitOnly.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportBeamUnitOnly.CommandDescription = "";
			this.ckbImportBeamUnitOnly.CommandName = "导入梁";
			this.ckbImportBeamUnitOnly.CommandText = "导入梁";
			this.ckbImportBeamUnitOnly.FixedPopupMenuTop = -1;
			this.ckbImportBeamUnitOnly.GroupIndexInCategoryList = -1;
			this.ckbImportBeamUnitOnly.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportBeamUnitOnly)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportBeamUnitOnly)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.ckbImportBeamUnitOnly.LargeImageMode = true;
			this.ckbImportBeamUnitOnly.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.ckbImportBeamUnitOnly.MenuAlwaysBelow = false;
			this.ckbImportBeamUnitOnly.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.ckbImportBeamUnitOnly.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportBeamUnitOnly)).Text = "导入梁构件";
			this.ckbImportBeamUnitOnly.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.ckbImportBeamUnitOnly)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.ckbImportBeamUnitOnly)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// toolbarButton24
			//
			this.toolbarButton24.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton24)).ID = 65831;
			this.toolbarButton24.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton24.CommandDescription = "";
			this.toolbarButton24.CommandName = "bcgBtn65831";
			this.toolbarButton24.CommandText = "bcgBtn65831";
			this.toolbarButton24.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.DisabledImage")));
			this.toolbarButton24.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.DisabledLargeImage")));
			this.toolbarButton24.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.DisabledMenuImage")));
			this.toolbarButton24.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.toolbarButton24.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton24)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton24)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton24)).IsSeparator = true;
			this.toolbarButton24.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.LargeImage")));
			this.toolbarButton24.LargeImageMode = true;
			this.toolbarButton24.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton24.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton24.MenuImage")));
			this.toolbarButton24.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton24.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton24)).Text = "bcgBtn65831";
			this.toolbarButton24.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton24)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton24)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			//
			// tbbImportSap2000Model
			//
			this.tbbImportSap2000Model.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbImportSap2000Model)).ID = 65832;
			this.tbbImportSap2000Model.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbImportSap2000Model.CommandDescription = "";
			this.tbbImportSap2000Model.CommandName = "导入SAP2000";
			this.tbbImportSap2000Model.CommandText = "导入SAP2000";
			this.tbbImportSap2000Model.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.DisabledImage")));
			this.tbbImportSap2000Model.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.DisabledLargeImage")));
			this.tbbImportSap2000Model.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.DisabledMenuImage")));
			this.tbbImportSap2000Model.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.tbbImportSap2000Model.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportSap2000Model)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportSap2000Model)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbbImportSap2000Model.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.LargeImage")));
			this.tbbImportSap2000Model.LargeImageMode = true;
			this.tbbImportSap2000Model.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbImportSap2000Model.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportSap2000Model.MenuImage")));
			this.tbbImportSap2000Model.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbbImportSap2000Model.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportSap2000Model)).Text = "导入SAP2000模型";
			this.tbbImportSap2000Model.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbImportSap2000Model)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportSap2000Model)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.tbbImportSap2000Model.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.tbbImportSap2000Model_ExecuteCommand);
			//
			// toolbarButton25
			//
			this.toolbarButton25.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton25)).ID = 65853;
			this.toolbarButton25.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton25.CommandDescription = "";
			this.toolbarButton25.CommandName = "bcgBtn65853";
			this.toolbarButton25.CommandText = "bcgBtn65853";
			this.toolbarButton25.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.DisabledImage")));
			this.toolbarButton25.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.DisabledLargeImage")));
			this.toolbarButton25.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.DisabledMenuImage")));
			this.toolbarButton25.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.toolbarButton25.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton25)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton25)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton25)).IsSeparator = true;
			this.toolbarButton25.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.LargeImage")));
			this.toolbarButton25.LargeImageMode = true;
			this.toolbarButton25.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton25.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButton25.MenuImage")));
			this.toolbarButton25.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.toolbarButton25.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton25)).Text = "bcgBtn65853";
			this.toolbarButton25.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.toolbarButton25)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.toolbarButton25)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			//
			// tbbImportEtabsModel
			//
			this.tbbImportEtabsModel.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbImportEtabsModel)).ID = 65852;
			this.tbbImportEtabsModel.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbImportEtabsModel.CommandDescription = "";
			this.tbbImportEtabsModel.CommandName = "导入ETABS模型";
			this.tbbImportEtabsModel.CommandText = "导入ETABS模型";
			this.tbbImportEtabsModel.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.DisabledImage")));
			this.tbbImportEtabsModel.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.DisabledLargeImage")));
			this.tbbImportEtabsModel.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.DisabledMenuImage")));
			this.tbbImportEtabsModel.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.tbbImportEtabsModel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportEtabsModel)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportEtabsModel)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbbImportEtabsModel.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.LargeImage")));
			this.tbbImportEtabsModel.LargeImageMode = true;
			this.tbbImportEtabsModel.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbImportEtabsModel.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbImportEtabsModel.MenuImage")));
			this.tbbImportEtabsModel.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbbImportEtabsModel.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportEtabsModel)).Text = "导入ETABS模型";
			this.tbbImportEtabsModel.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbImportEtabsModel)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbImportEtabsModel)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.tbbImportEtabsModel.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.tbbImportEtabsModel_ExecuteCommand);
			//
			// FileView
			//
			this.FileView.EnableQuickAccessForRecentDocs = true;
			((BCGSoft.ControlBars.CommandBar)(this.FileView)).ID = 65734;
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ItemCollection.Add(this.btiNew);
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ItemCollection.Add(this.btiOpen);
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ItemCollection.Add(this.btiClose);
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ItemCollection.Add(this.btiSave);
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ItemCollection.Add(this.btiSaveAs);
			this.FileView.Location = new System.Drawing.Point(0, 60);
			this.FileView.Name = "FileView";
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ObjectArea = new System.Drawing.Rectangle(0, 0, 1384, 821);
			((BCGSoft.ControlBars.CommandBar)(this.FileView)).ParentCommandBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandPanel)(this.FileView)).ParentContainer = null;
			this.FileView.ParentRibbon = this.ribbonControlMainMenu;
			this.FileView.RecentDocsNumberForQuickAccess = 10;
			this.FileView.RecentDocuments = ((System.Collections.ArrayList)(resources.GetObject("FileView.RecentDocuments")));
			this.FileView.RecentPlaces = ((System.Collections.ArrayList)(resources.GetObject("FileView.RecentPlaces")));
			this.FileView.SelectedTab = null;
			this.FileView.Size = new System.Drawing.Size(1384, 821);
			this.FileView.TabIndex = 13;
			this.FileView.ExecuteRecentPlace += new BCGSoft.Controls.BackstageView.BackstageRecentDocHandler(this.FileView_ExecuteRecentPlace);
			this.FileView.ExecuteRecentDocument += new BCGSoft.Controls.BackstageView.BackstageRecentDocHandler(this.File_ExecuteRecentDocument);
			//
			// btiNew
			//
			this.btiNew.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btiNew)).ID = 65733;
			this.btiNew.CommandDescription = "";
			this.btiNew.CommandName = "Command65733";
			this.btiNew.CommandText = "新建工程文件";
			this.btiNew.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btiNew.DisabledImage")));
			this.btiNew.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btiNew.DisabledMenuImage")));
			this.btiNew.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btiNew.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btiNew.HiColorImage")));
			this.btiNew.ParentBackstageControl = this.FileView;
			this.btiNew.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btiNew)).Text = "新建工程文件";
			this.btiNew.TransparentColor = System.Drawing.Color.Magenta;
			this.btiNew.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.newProject_OnExecuteCommand);
			//
			// btiOpen
			//
			this.btiOpen.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btiOpen)).ID = 65735;
			this.btiOpen.CommandDescription = "";
			this.btiOpen.CommandName = "Command65735";
			this.btiOpen.CommandText = "打开工程文件";
			this.btiOpen.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btiOpen.DisabledImage")));
			this.btiOpen.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btiOpen.DisabledMenuImage")));
			this.btiOpen.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btiOpen.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btiOpen.HiColorImage")));
			this.btiOpen.ParentBackstageControl = this.FileView;
			this.btiOpen.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btiOpen)).Text = "打开工程文件";
			this.btiOpen.TransparentColor = System.Drawing.Color.Magenta;
			this.btiOpen.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.openProject_OnExecuteCommand);
			//
			// btiClose
			//
			this.btiClose.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btiClose)).ID = 65736;
			this.btiClose.CommandDescription = "";
			this.btiClose.CommandName = "Command65736";
			this.btiClose.CommandText = "关闭工程文件";
			this.btiClose.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btiClose.DisabledImage")));
			this.btiClose.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btiClose.DisabledMenuImage")));
			this.btiClose.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btiClose.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btiClose.HiColorImage")));
			this.btiClose.ParentBackstageControl = this.FileView;
			this.btiClose.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btiClose)).Text = "关闭工程文件";
			this.btiClose.TransparentColor = System.Drawing.Color.Magenta;
			this.btiClose.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.closeProject_OnExecuteCommand);
			//
			// btiSave
			//
			this.btiSave.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btiSave)).ID = 65737;
			this.btiSave.CommandDescription = "";
			this.btiSave.CommandName = "Command65737";
			this.btiSave.CommandText = "保存工程文件";
			this.btiSave.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSave.DisabledImage")));
			this.btiSave.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSave.DisabledMenuImage")));
			this.btiSave.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btiSave.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSave.HiColorImage")));
			this.btiSave.ParentBackstageControl = this.FileView;
			this.btiSave.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btiSave)).Text = "保存工程文件";
			this.btiSave.TransparentColor = System.Drawing.Color.Magenta;
			this.btiSave.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.saveProject_OnExecuteCommand);
			//
			// btiSaveAs
			//
			this.btiSaveAs.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.btiSaveAs)).ID = 65738;
			this.btiSaveAs.CommandDescription = "";
			this.btiSaveAs.CommandName = "Command65738";
			this.btiSaveAs.CommandText = "另存工程文件";
			this.btiSaveAs.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSaveAs.DisabledImage")));
			this.btiSaveAs.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSaveAs.DisabledMenuImage")));
			this.btiSaveAs.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.btiSaveAs.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btiSaveAs.HiColorImage")));
			this.btiSaveAs.ParentBackstageControl = this.FileView;
			this.btiSaveAs.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.btiSaveAs)).Text = "另存工程文件";
			this.btiSaveAs.TransparentColor = System.Drawing.Color.Magenta;
			this.btiSaveAs.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.saveAsProject_OnExecuteCommand);
			//
			// cpCalc
			//
			this.cpCalc.CategoryItems.Add(this.categoryItem3);
			this.cpCalc.CategoryItems.Add(this.categoryItem1);
			this.cpCalc.CategoryItems.Add(this.categoryItem2);
			this.cpCalc.CategoryItems.Add(this.categoryItem4);
			this.cpCalc.Controls.Add(this.categoryItem3);
			this.cpCalc.Controls.Add(this.categoryItem1);
			this.cpCalc.Controls.Add(this.categoryItem2);
			this.cpCalc.Controls.Add(this.categoryItem4);
			((BCGSoft.ControlBars.CommandBar)(this.cpCalc)).ID = 65692;
			this.cpCalc.KeyTip = "";
			this.cpCalc.Name = "cpCalc";
			((BCGSoft.ControlBars.CommandBar)(this.cpCalc)).ParentCommandBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandPanel)(this.cpCalc)).ParentContainer = this.ribbonControlMainMenu;
			this.cpCalc.Text = "构件计算";
			//
			// categoryItem3
			//
			this.categoryItem3.Collapsed = false;
			((BCGSoft.ControlBars.CommandBar)(this.categoryItem3)).ID = 65703;
			this.categoryItem3.ItemGroups.Add(this.categoryItemGroup3);
			this.categoryItem3.KeyTip = "";
			this.categoryItem3.LaunchButton = null;
			this.categoryItem3.Name = "categoryItem3";
			((BCGSoft.ControlBars.CommandBar)(this.categoryItem3)).ParentCommandBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandPanel)(this.categoryItem3)).ParentContainer = this.cpCalc;
			((BCGSoft.ControlBars.Toolbar)(this.categoryItem3)).Size = new System.Drawing.Size(213, 100);
			this.categoryItem3.Text = "构件计算";
			//
			// categoryItemGroup3
			//
			this.categoryItemGroup3.Alignment = BCGSoft.ControlBars.Ribbon.ItemAlignment.Near;
			this.categoryItemGroup3.Bounds = new System.Drawing.Rectangle(8, 65, 205, 78);
			this.categoryItemGroup3.CategoryItemParent = this.categoryItem3;
			this.categoryItemGroup3.Items.Add(this.tbcbbColumnRun);
			this.categoryItemGroup3.Items.Add(this.tbcbbBeamRun);
			this.categoryItemGroup3.Items.Add(this.tbcbbWallRun);
			this.categoryItemGroup3.Items.Add(this.tbbRunMain);
			this.categoryItemGroup3.Items.Add(this.tbbRunInfo);
			//
			// tbcbbColumnRun
			//
			this.tbcbbColumnRun.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbColumnRun)).ID = 65716;
			this.tbcbbColumnRun.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbColumnRun)).Checked = true;
			this.tbcbbColumnRun.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbColumnRun.CommandDescription = "";
			this.tbcbbColumnRun.CommandName = "tbcbbColumnRun";
			this.tbcbbColumnRun.CommandText = "柱构件";
			this.tbcbbColumnRun.FixedPopupMenuTop = -1;
			this.tbcbbColumnRun.GroupIndexInCategoryList = -1;
			this.tbcbbColumnRun.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbColumnRun)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbColumnRun)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbcbbColumnRun.LargeImageMode = true;
			this.tbcbbColumnRun.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbColumnRun.MenuAlwaysBelow = false;
			this.tbcbbColumnRun.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbcbbColumnRun.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbColumnRun)).Text = "柱构件";
			this.tbcbbColumnRun.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbColumnRun)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbColumnRun)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// tbcbbBeamRun
			//
			this.tbcbbBeamRun.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbBeamRun)).ID = 65717;
			this.tbcbbBeamRun.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbBeamRun)).Checked = true;
			this.tbcbbBeamRun.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbBeamRun.CommandDescription = "";
			this.tbcbbBeamRun.CommandName = "tbcbbBeamRun";
			this.tbcbbBeamRun.CommandText = "梁构件";
			this.tbcbbBeamRun.FixedPopupMenuTop = -1;
			this.tbcbbBeamRun.GroupIndexInCategoryList = -1;
			this.tbcbbBeamRun.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbBeamRun)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbBeamRun)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbcbbBeamRun.LargeImageMode = true;
			this.tbcbbBeamRun.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbBeamRun.MenuAlwaysBelow = false;
			this.tbcbbBeamRun.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbcbbBeamRun.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbBeamRun)).Text = "梁构件";
			this.tbcbbBeamRun.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbBeamRun)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbBeamRun)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// tbcbbWallRun
			//
			this.tbcbbWallRun.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbWallRun)).ID = 65718;
			this.tbcbbWallRun.CanExecuteDefaultCommand = true;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbWallRun)).Checked = true;
			this.tbcbbWallRun.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbWallRun.CommandDescription = "";
			this.tbcbbWallRun.CommandName = "tbcbbWallRun";
			this.tbcbbWallRun.CommandText = "墙构件";
			this.tbcbbWallRun.FixedPopupMenuTop = -1;
			this.tbcbbWallRun.GroupIndexInCategoryList = -1;
			this.tbcbbWallRun.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbWallRun)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbWallRun)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbcbbWallRun.LargeImageMode = true;
			this.tbcbbWallRun.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbcbbWallRun.MenuAlwaysBelow = false;
			this.tbcbbWallRun.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbcbbWallRun.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbWallRun)).Text = "墙构件";
			this.tbcbbWallRun.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbcbbWallRun)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbcbbWallRun)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Spin;
			//
			// tbbRunMain
			//
			this.tbbRunMain.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbRunMain)).ID = 65715;
			this.tbbRunMain.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbRunMain.CommandDescription = "";
			this.tbbRunMain.CommandName = "tbbRunMain";
			this.tbbRunMain.CommandText = "开始计算";
			this.tbbRunMain.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.DisabledImage")));
			this.tbbRunMain.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.DisabledLargeImage")));
			this.tbbRunMain.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.DisabledMenuImage")));
			this.tbbRunMain.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.tbbRunMain.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunMain)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunMain)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbbRunMain.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.LargeImage")));
			this.tbbRunMain.LargeImageMode = true;
			this.tbbRunMain.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbRunMain.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunMain.MenuImage")));
			this.tbbRunMain.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbbRunMain.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunMain)).Text = "开始计算";
			this.tbbRunMain.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbRunMain)).Visible = true;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunMain)).VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
			this.tbbRunMain.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.tbbRunMain_ExecuteCommand);
			//
			// tbbRunInfo
			//
			this.tbbRunInfo.CmdBarManager = this.commandBarManager1;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbRunInfo)).ID = 65725;
			this.tbbRunInfo.CollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbRunInfo.CommandDescription = "";
			this.tbbRunInfo.CommandName = "tbbRunInfo";
			this.tbbRunInfo.CommandText = "计算信息";
			this.tbbRunInfo.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.DisabledImage")));
			this.tbbRunInfo.DisabledLargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.DisabledLargeImage")));
			this.tbbRunInfo.DisabledMenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.DisabledMenuImage")));
			this.tbbRunInfo.HdpiImageMode = ((BCGSoft.ControlBars.HDPIImageMode)(0));
			this.tbbRunInfo.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.HiColorImage")));
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunInfo)).IgnoreLargeIconsMode = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunInfo)).InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
			this.tbbRunInfo.LargeImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.LargeImage")));
			this.tbbRunInfo.LargeImageMode = true;
			this.tbbRunInfo.MaxAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(3));
			this.tbbRunInfo.MenuImage = ((System.Drawing.Bitmap)(resources.GetObject("tbbRunInfo.MenuImage")));
			this.tbbRunInfo.MinAllowedCollapseState = ((BCGSoft.ControlBars.ToolbarButtonCollapseState)(1));
			this.tbbRunInfo.ShowTooltipAlways = false;
			((BCGSoft.Controls.Shared.CommandButton)(this.tbbRunInfo)).Text = "上次计算信息";
			this.tbbRunInfo.TransparentColor = System.Drawing.Color.Magenta;
			((BCGSoft.Controls.Shared.CommandObject)(this.tbbRunInfo)).Visible = true;
		}
	}
}
