namespace ValvoTec {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;

	using BCGSoft.ControlBars;
	using BCGSoft.Controls.Shared;

	public partial class ValvoTec : Form {
		/// <summary>
		/// Configures existing control fields without creating them, so they must be instantiated
		/// first.
		/// </summary>
		private void InitializeComponentPart3() {
			System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoTec));
			this.obpSection.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.obpSection.ParentContainer = null;
			this.obpSection.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.obpSection.ShowToolTips = true;
			this.obpSection.Size = new System.Drawing.Size(0, 0);
			this.obpSection.TabIndex = 9;
			this.obpSection.Text = "截面列表";
			this.obpSection.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obpSection.UseGlobalVisualManager = false;
			this.obpSection.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			// 
			// panLeftSections
			// 
			this.panLeftSections.Controls.Add(this.tvLeftSections);
			this.panLeftSections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panLeftSections.Location = new System.Drawing.Point(0, 0);
			this.panLeftSections.Name = "panLeftSections";
			this.panLeftSections.Size = new System.Drawing.Size(0, 0);
			this.panLeftSections.TabIndex = 2;
			// 
			// tvLeftSections
			// 
			this.tvLeftSections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvLeftSections.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tvLeftSections.HideSelection = false;
			this.tvLeftSections.Indent = 10;
			this.tvLeftSections.ItemHeight = 16;
			this.tvLeftSections.Location = new System.Drawing.Point(0, 0);
			this.tvLeftSections.Name = "tvLeftSections";
			treeNode28.Name = "tnodRegularColumnSection";
			treeNode28.Text = "常规柱截面";
			treeNode29.Name = "tnodPolygonColumnSection";
			treeNode29.Text = "多边形柱截面";
			treeNode30.Name = "tnodUnregularColumnSection";
			treeNode30.Text = "异形柱截面";
			treeNode31.Name = "tnodSectionSteelColumnSection";
			treeNode31.Text = "型钢柱截面";
			treeNode32.Name = "tnodReinforcedColumnSection";
			treeNode32.Text = "加固柱截面";
			treeNode33.Name = "tnodBeamSection";
			treeNode33.Text = "梁截面";
			treeNode34.Name = "tnodSectionSteelBeamSection";
			treeNode34.Text = "型钢梁截面";
			treeNode35.Name = "tnodWallSection";
			treeNode35.Text = "剪力墙截面";
			this.tvLeftSections.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35});
			this.tvLeftSections.Size = new System.Drawing.Size(0, 0);
			this.tvLeftSections.TabIndex = 0;
			this.tvLeftSections.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLeftSections_AfterSelect);
			this.tvLeftSections.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLeftSections_NodeMouseClick);
			// 
			// obpMaterial
			// 
			this.obpMaterial.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.obpMaterial.ItemCollection.Add(this.obiConcreteMaterial);
			this.obpMaterial.ItemCollection.Add(this.obiSectionSteelMaterial);
			this.obpMaterial.ItemCollection.Add(this.obiRebarMaterial);
			this.obpMaterial.ItemCollection.Add(this.obiRebarAreaList);
			this.obpMaterial.Location = new System.Drawing.Point(0, 29);
			this.obpMaterial.Name = "obpMaterial";
			this.obpMaterial.ObjectArea = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.obpMaterial.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.obpMaterial.ParentContainer = null;
			this.obpMaterial.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.obpMaterial.ShowToolTips = true;
			this.obpMaterial.Size = new System.Drawing.Size(0, 0);
			this.obpMaterial.TabIndex = 13;
			this.obpMaterial.Text = "材料设置";
			this.obpMaterial.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obpMaterial.UseGlobalVisualManager = false;
			this.obpMaterial.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			// 
			// obiConcreteMaterial
			// 
			this.obiConcreteMaterial.Bounds = new System.Drawing.Rectangle(0, 10, 0, 92);
			this.obiConcreteMaterial.ComponentName = "obiConcreteMaterial";
			this.obiConcreteMaterial.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiConcreteMaterial.HiColorImage")));
			this.obiConcreteMaterial.ID = -1;
			this.obiConcreteMaterial.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiConcreteMaterial.ParentPane = this.obpMaterial;
			this.obiConcreteMaterial.Text = "混凝土材料";
			this.obiConcreteMaterial.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiConcreteMaterial.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiConcreteMaterial.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiConcreteMaterial.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiConcreteMaterial_OnExecuteCommand);
			// 
			// obiSectionSteelMaterial
			// 
			this.obiSectionSteelMaterial.Bounds = new System.Drawing.Rectangle(0, 102, 0, 92);
			this.obiSectionSteelMaterial.ComponentName = "obiSectionSteelMaterial";
			this.obiSectionSteelMaterial.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiSectionSteelMaterial.HiColorImage")));
			this.obiSectionSteelMaterial.ID = -1;
			this.obiSectionSteelMaterial.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiSectionSteelMaterial.ParentPane = this.obpMaterial;
			this.obiSectionSteelMaterial.Text = "型钢材料";
			this.obiSectionSteelMaterial.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiSectionSteelMaterial.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiSectionSteelMaterial.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiSectionSteelMaterial.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiSectionSteelMaterial_OnExecuteCommand);
			// 
			// obiRebarMaterial
			// 
			this.obiRebarMaterial.Bounds = new System.Drawing.Rectangle(0, 194, 0, 92);
			this.obiRebarMaterial.ComponentName = "obiRebarMaterial";
			this.obiRebarMaterial.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiRebarMaterial.HiColorImage")));
			this.obiRebarMaterial.ID = -1;
			this.obiRebarMaterial.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiRebarMaterial.ParentPane = this.obpMaterial;
			this.obiRebarMaterial.Text = "钢筋材料";
			this.obiRebarMaterial.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiRebarMaterial.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiRebarMaterial.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiRebarMaterial.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiSteelMaterial_OnExecuteCommand);
			// 
			// obiRebarAreaList
			// 
			this.obiRebarAreaList.Bounds = new System.Drawing.Rectangle(0, 286, 0, 92);
			this.obiRebarAreaList.ComponentName = "obiRebarAreaList";
			this.obiRebarAreaList.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiRebarAreaList.HiColorImage")));
			this.obiRebarAreaList.ID = -1;
			this.obiRebarAreaList.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiRebarAreaList.ParentPane = this.obpMaterial;
			this.obiRebarAreaList.Text = "钢筋型号";
			this.obiRebarAreaList.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiRebarAreaList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiRebarAreaList.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiRebarAreaList.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiRebar_OnExecuteCommand);
			// 
			// obpSectionSteel
			// 
			this.obpSectionSteel.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.obpSectionSteel.ItemCollection.Add(this.obiIsectionSteel);
			this.obpSectionSteel.ItemCollection.Add(this.obiRectangleSteel);
			this.obpSectionSteel.ItemCollection.Add(this.obiRingSteel);
			this.obpSectionSteel.ItemCollection.Add(this.obiCrossSteel);
			this.obpSectionSteel.ItemCollection.Add(this.obiPolygonSteel);
			this.obpSectionSteel.Location = new System.Drawing.Point(0, 29);
			this.obpSectionSteel.Name = "obpSectionSteel";
			this.obpSectionSteel.ObjectArea = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.obpSectionSteel.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.obpSectionSteel.ParentContainer = null;
			this.obpSectionSteel.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.obpSectionSteel.ShowToolTips = true;
			this.obpSectionSteel.Size = new System.Drawing.Size(0, 0);
			this.obpSectionSteel.TabIndex = 15;
			this.obpSectionSteel.Text = "型钢设置";
			this.obpSectionSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obpSectionSteel.UseGlobalVisualManager = false;
			this.obpSectionSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			// 
			// obiIsectionSteel
			// 
			this.obiIsectionSteel.Bounds = new System.Drawing.Rectangle(0, 10, 0, 92);
			this.obiIsectionSteel.ComponentName = "obiIsectionSteel";
			this.obiIsectionSteel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiIsectionSteel.HiColorImage")));
			this.obiIsectionSteel.ID = -1;
			this.obiIsectionSteel.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiIsectionSteel.ParentPane = this.obpSectionSteel;
			this.obiIsectionSteel.Text = "工字钢";
			this.obiIsectionSteel.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiIsectionSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiIsectionSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiIsectionSteel.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiIsectionSteel_OnExecuteCommand);
			// 
			// obiRectangleSteel
			// 
			this.obiRectangleSteel.Bounds = new System.Drawing.Rectangle(0, 102, 0, 92);
			this.obiRectangleSteel.ComponentName = "obiRectangleSteel";
			this.obiRectangleSteel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiRectangleSteel.HiColorImage")));
			this.obiRectangleSteel.ID = -1;
			this.obiRectangleSteel.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiRectangleSteel.ParentPane = this.obpSectionSteel;
			this.obiRectangleSteel.Text = "箱型钢";
			this.obiRectangleSteel.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiRectangleSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiRectangleSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiRectangleSteel.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiRectangleSteel_OnExecuteCommand);
			// 
			// obiRingSteel
			// 
			this.obiRingSteel.Bounds = new System.Drawing.Rectangle(0, 194, 0, 92);
			this.obiRingSteel.ComponentName = "obiRingSteel";
			this.obiRingSteel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiRingSteel.HiColorImage")));
			this.obiRingSteel.ID = -1;
			this.obiRingSteel.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiRingSteel.ParentPane = this.obpSectionSteel;
			this.obiRingSteel.Text = "环形钢";
			this.obiRingSteel.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiRingSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiRingSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiRingSteel.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiRingSteel_OnExecuteCommand);
			// 
			// obiCrossSteel
			// 
			this.obiCrossSteel.Bounds = new System.Drawing.Rectangle(0, 286, 0, 92);
			this.obiCrossSteel.ComponentName = "obiCrossSteel";
			this.obiCrossSteel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiCrossSteel.HiColorImage")));
			this.obiCrossSteel.ID = -1;
			this.obiCrossSteel.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiCrossSteel.ParentPane = this.obpSectionSteel;
			this.obiCrossSteel.Text = "十字钢";
			this.obiCrossSteel.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiCrossSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiCrossSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiCrossSteel.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiCrossSteel_OnExecuteCommand);
			// 
			// obiPolygonSteel
			// 
			this.obiPolygonSteel.Bounds = new System.Drawing.Rectangle(0, 378, 0, 92);
			this.obiPolygonSteel.ComponentName = "obiPolygonSteel";
			this.obiPolygonSteel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("obiPolygonSteel.HiColorImage")));
			this.obiPolygonSteel.ID = -1;
			this.obiPolygonSteel.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGE_NONE;
			this.obiPolygonSteel.ParentPane = this.obpSectionSteel;
			this.obiPolygonSteel.Text = "多边形钢";
			this.obiPolygonSteel.TextImagePosition = System.Windows.Forms.TextImageRelation.Overlay;
			this.obiPolygonSteel.TransparentColor = System.Drawing.Color.Fuchsia;
			this.obiPolygonSteel.VisualStyle = BCGSoft.Visualization.VisualStyle.VS_2005;
			this.obiPolygonSteel.ExecuteCommand += new BCGSoft.Controls.OutlookBar.OutlookItemClickHandler(this.obiPolygonSteel_OnExecuteCommand);
			// 
			// panMidMain
			// 
			this.panMidMain.Controls.Add(this.panMidColumnUnit);
			this.panMidMain.Location = new System.Drawing.Point(175, 3);
			this.panMidMain.Name = "panMidMain";
			this.panMidMain.Size = new System.Drawing.Size(924, 707);
			this.panMidMain.TabIndex = 1;
			this.panMidMain.SizeChanged += new System.EventHandler(this.panMidMain_SizeChanged);
			// 
			// panMidColumnUnit
			// 
			this.panMidColumnUnit.AutoSize = true;
			this.panMidColumnUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panMidColumnUnit.Controls.Add(this.gpbColumnUnitMain);
			this.panMidColumnUnit.Dock = System.Windows.Forms.DockStyle.Top;
			this.panMidColumnUnit.Location = new System.Drawing.Point(0, 0);
			this.panMidColumnUnit.Margin = new System.Windows.Forms.Padding(4);
			this.panMidColumnUnit.Name = "panMidColumnUnit";
			this.panMidColumnUnit.Size = new System.Drawing.Size(924, 137);
			this.panMidColumnUnit.TabIndex = 0;
			// 
			// gpbColumnUnitMain
			// 
			this.gpbColumnUnitMain.AutoSize = true;
			this.gpbColumnUnitMain.BackColor = System.Drawing.SystemColors.Menu;
			this.gpbColumnUnitMain.Controls.Add(this.gpbColumnUnitOldUnitLoad);
			this.gpbColumnUnitMain.Controls.Add(this.gpbColumnUnit);
			this.gpbColumnUnitMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbColumnUnitMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gpbColumnUnitMain.Location = new System.Drawing.Point(0, 0);
			this.gpbColumnUnitMain.Margin = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnitMain.Name = "gpbColumnUnitMain";
			this.gpbColumnUnitMain.Padding = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnitMain.Size = new System.Drawing.Size(924, 137);
			this.gpbColumnUnitMain.TabIndex = 12;
			this.gpbColumnUnitMain.TabStop = false;
			this.gpbColumnUnitMain.Text = "柱构件信息";
			// 
			// gpbColumnUnitOldUnitLoad
			// 
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_SectionAngle);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_SectionAngle);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_Esds);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_Esds);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_Estc);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_Estc);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.ckbColumnUnitOldUnitLoad_Type);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_M2);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_M2);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_M3);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_M3);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.lblColumnUnitOldUnitLoad_P);
			this.gpbColumnUnitOldUnitLoad.Controls.Add(this.txbColumnUnitOldUnitLoad_P);
			this.gpbColumnUnitOldUnitLoad.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbColumnUnitOldUnitLoad.Location = new System.Drawing.Point(4, 87);
			this.gpbColumnUnitOldUnitLoad.Margin = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnitOldUnitLoad.Name = "gpbColumnUnitOldUnitLoad";
			this.gpbColumnUnitOldUnitLoad.Padding = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnitOldUnitLoad.Size = new System.Drawing.Size(916, 46);
			this.gpbColumnUnitOldUnitLoad.TabIndex = 41;
			this.gpbColumnUnitOldUnitLoad.TabStop = false;
			this.gpbColumnUnitOldUnitLoad.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
			// 
			// lblColumnUnitOldUnitLoad_SectionAngle
			// 
			this.lblColumnUnitOldUnitLoad_SectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblColumnUnitOldUnitLoad_SectionAngle.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_SectionAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_SectionAngle.Location = new System.Drawing.Point(772, 17);
			this.lblColumnUnitOldUnitLoad_SectionAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_SectionAngle.Name = "lblColumnUnitOldUnitLoad_SectionAngle";
			this.lblColumnUnitOldUnitLoad_SectionAngle.Size = new System.Drawing.Size(65, 12);
			this.lblColumnUnitOldUnitLoad_SectionAngle.TabIndex = 51;
			this.lblColumnUnitOldUnitLoad_SectionAngle.Text = "截面转角：";
			// 
			// txbColumnUnitOldUnitLoad_SectionAngle
			// 
			this.txbColumnUnitOldUnitLoad_SectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txbColumnUnitOldUnitLoad_SectionAngle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_SectionAngle.Location = new System.Drawing.Point(844, 13);
			this.txbColumnUnitOldUnitLoad_SectionAngle.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_SectionAngle.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_SectionAngle.Name = "txbColumnUnitOldUnitLoad_SectionAngle";
			this.txbColumnUnitOldUnitLoad_SectionAngle.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_SectionAngle.TabIndex = 50;
			this.txbColumnUnitOldUnitLoad_SectionAngle.Text = "3600";
			this.txbColumnUnitOldUnitLoad_SectionAngle.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_ES_TextChanged);
			this.txbColumnUnitOldUnitLoad_SectionAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_SectionAngle.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// lblColumnUnitOldUnitLoad_Esds
			// 
			this.lblColumnUnitOldUnitLoad_Esds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblColumnUnitOldUnitLoad_Esds.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_Esds.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_Esds.Location = new System.Drawing.Point(620, 17);
			this.lblColumnUnitOldUnitLoad_Esds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_Esds.Name = "lblColumnUnitOldUnitLoad_Esds";
			this.lblColumnUnitOldUnitLoad_Esds.Size = new System.Drawing.Size(89, 12);
			this.lblColumnUnitOldUnitLoad_Esds.TabIndex = 49;
			this.lblColumnUnitOldUnitLoad_Esds.Text = "底部钢筋应变：";
			// 
			// txbColumnUnitOldUnitLoad_Esds
			// 
			this.txbColumnUnitOldUnitLoad_Esds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txbColumnUnitOldUnitLoad_Esds.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_Esds.Location = new System.Drawing.Point(714, 13);
			this.txbColumnUnitOldUnitLoad_Esds.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_Esds.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_Esds.Name = "txbColumnUnitOldUnitLoad_Esds";
			this.txbColumnUnitOldUnitLoad_Esds.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_Esds.TabIndex = 48;
			this.txbColumnUnitOldUnitLoad_Esds.Text = "3600";
			this.txbColumnUnitOldUnitLoad_Esds.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_ES_TextChanged);
			this.txbColumnUnitOldUnitLoad_Esds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_Esds.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// lblColumnUnitOldUnitLoad_Estc
			// 
			this.lblColumnUnitOldUnitLoad_Estc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblColumnUnitOldUnitLoad_Estc.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_Estc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_Estc.Location = new System.Drawing.Point(484, 17);
			this.lblColumnUnitOldUnitLoad_Estc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_Estc.Name = "lblColumnUnitOldUnitLoad_Estc";
			this.lblColumnUnitOldUnitLoad_Estc.Size = new System.Drawing.Size(77, 12);
			this.lblColumnUnitOldUnitLoad_Estc.TabIndex = 47;
			this.lblColumnUnitOldUnitLoad_Estc.Text = "顶部砼应变：";
			// 
			// txbColumnUnitOldUnitLoad_Estc
			// 
			this.txbColumnUnitOldUnitLoad_Estc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txbColumnUnitOldUnitLoad_Estc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_Estc.Location = new System.Drawing.Point(566, 13);
			this.txbColumnUnitOldUnitLoad_Estc.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_Estc.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_Estc.Name = "txbColumnUnitOldUnitLoad_Estc";
			this.txbColumnUnitOldUnitLoad_Estc.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_Estc.TabIndex = 46;
			this.txbColumnUnitOldUnitLoad_Estc.Text = "3600";
			this.txbColumnUnitOldUnitLoad_Estc.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_ES_TextChanged);
			this.txbColumnUnitOldUnitLoad_Estc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_Estc.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// ckbColumnUnitOldUnitLoad_Type
			// 
			this.ckbColumnUnitOldUnitLoad_Type.AutoSize = true;
			this.ckbColumnUnitOldUnitLoad_Type.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ckbColumnUnitOldUnitLoad_Type.Location = new System.Drawing.Point(4, 15);
			this.ckbColumnUnitOldUnitLoad_Type.Margin = new System.Windows.Forms.Padding(4);
			this.ckbColumnUnitOldUnitLoad_Type.Name = "ckbColumnUnitOldUnitLoad_Type";
			this.ckbColumnUnitOldUnitLoad_Type.Size = new System.Drawing.Size(84, 16);
			this.ckbColumnUnitOldUnitLoad_Type.TabIndex = 45;
			this.ckbColumnUnitOldUnitLoad_Type.Text = "原构件应变";
			this.ckbColumnUnitOldUnitLoad_Type.UseVisualStyleBackColor = true;
			this.ckbColumnUnitOldUnitLoad_Type.CheckedChanged += new System.EventHandler(this.ckbColumnUnitOldUnitLoad_Type_CheckedChanged);
			// 
			// lblColumnUnitOldUnitLoad_M2
			// 
			this.lblColumnUnitOldUnitLoad_M2.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_M2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_M2.Location = new System.Drawing.Point(311, 17);
			this.lblColumnUnitOldUnitLoad_M2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_M2.Name = "lblColumnUnitOldUnitLoad_M2";
			this.lblColumnUnitOldUnitLoad_M2.Size = new System.Drawing.Size(59, 12);
			this.lblColumnUnitOldUnitLoad_M2.TabIndex = 44;
			this.lblColumnUnitOldUnitLoad_M2.Text = "2轴弯矩：";
			// 
			// txbColumnUnitOldUnitLoad_M2
			// 
			this.txbColumnUnitOldUnitLoad_M2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_M2.Location = new System.Drawing.Point(375, 13);
			this.txbColumnUnitOldUnitLoad_M2.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_M2.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_M2.Name = "txbColumnUnitOldUnitLoad_M2";
			this.txbColumnUnitOldUnitLoad_M2.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_M2.TabIndex = 43;
			this.txbColumnUnitOldUnitLoad_M2.Text = "3600";
			this.txbColumnUnitOldUnitLoad_M2.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_Load_TextChanged);
			this.txbColumnUnitOldUnitLoad_M2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_M2.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// lblColumnUnitOldUnitLoad_M3
			// 
			this.lblColumnUnitOldUnitLoad_M3.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_M3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_M3.Location = new System.Drawing.Point(193, 17);
			this.lblColumnUnitOldUnitLoad_M3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_M3.Name = "lblColumnUnitOldUnitLoad_M3";
			this.lblColumnUnitOldUnitLoad_M3.Size = new System.Drawing.Size(59, 12);
			this.lblColumnUnitOldUnitLoad_M3.TabIndex = 42;
			this.lblColumnUnitOldUnitLoad_M3.Text = "3轴弯矩：";
			// 
			// txbColumnUnitOldUnitLoad_M3
			// 
			this.txbColumnUnitOldUnitLoad_M3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_M3.Location = new System.Drawing.Point(257, 13);
			this.txbColumnUnitOldUnitLoad_M3.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_M3.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_M3.Name = "txbColumnUnitOldUnitLoad_M3";
			this.txbColumnUnitOldUnitLoad_M3.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_M3.TabIndex = 41;
			this.txbColumnUnitOldUnitLoad_M3.Text = "3600";
			this.txbColumnUnitOldUnitLoad_M3.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_Load_TextChanged);
			this.txbColumnUnitOldUnitLoad_M3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_M3.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// lblColumnUnitOldUnitLoad_P
			// 
			this.lblColumnUnitOldUnitLoad_P.AutoSize = true;
			this.lblColumnUnitOldUnitLoad_P.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColumnUnitOldUnitLoad_P.Location = new System.Drawing.Point(93, 17);
			this.lblColumnUnitOldUnitLoad_P.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColumnUnitOldUnitLoad_P.Name = "lblColumnUnitOldUnitLoad_P";
			this.lblColumnUnitOldUnitLoad_P.Size = new System.Drawing.Size(41, 12);
			this.lblColumnUnitOldUnitLoad_P.TabIndex = 40;
			this.lblColumnUnitOldUnitLoad_P.Text = "轴力：";
			// 
			// txbColumnUnitOldUnitLoad_P
			// 
			this.txbColumnUnitOldUnitLoad_P.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnitOldUnitLoad_P.Location = new System.Drawing.Point(139, 13);
			this.txbColumnUnitOldUnitLoad_P.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnitOldUnitLoad_P.MaxLength = 64;
			this.txbColumnUnitOldUnitLoad_P.Name = "txbColumnUnitOldUnitLoad_P";
			this.txbColumnUnitOldUnitLoad_P.Size = new System.Drawing.Size(49, 21);
			this.txbColumnUnitOldUnitLoad_P.TabIndex = 9;
			this.txbColumnUnitOldUnitLoad_P.Text = "3600";
			this.txbColumnUnitOldUnitLoad_P.TextChanged += new System.EventHandler(this.txbColumnUnitOldUnitLoad_Load_TextChanged);
			this.txbColumnUnitOldUnitLoad_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSignedFloatOnly_KeyPress);
			this.txbColumnUnitOldUnitLoad_P.Leave += new System.EventHandler(this.txbColumnUnitOldUnitLoad_P_Leave);
			// 
			// gpbColumnUnit
			// 
			this.gpbColumnUnit.Controls.Add(this.ckbColumnUnit_pdelta3);
			this.gpbColumnUnit.Controls.Add(this.cobColumnUnit_section);
			this.gpbColumnUnit.Controls.Add(this.label82);
			this.gpbColumnUnit.Controls.Add(this.label49);
			this.gpbColumnUnit.Controls.Add(this.label73);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_name);
			this.gpbColumnUnit.Controls.Add(this.cobColumnUnit_l0);
			this.gpbColumnUnit.Controls.Add(this.label50);
			this.gpbColumnUnit.Controls.Add(this.ckbColumnUnit_pdeltaOnAppendixB04);
			this.gpbColumnUnit.Controls.Add(this.label51);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_lc3);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_h);
			this.gpbColumnUnit.Controls.Add(this.label70);
			this.gpbColumnUnit.Controls.Add(this.btnColumnUnit_save);
			this.gpbColumnUnit.Controls.Add(this.label67);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_lc2);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_gama0);
			this.gpbColumnUnit.Controls.Add(this.label69);
			this.gpbColumnUnit.Controls.Add(this.ckbColumnUnit_minAntiseismic);
			this.gpbColumnUnit.Controls.Add(this.ckbColumnUnit_pdelta2);
			this.gpbColumnUnit.Controls.Add(this.txbColumnUnit_minAntiseismic);
			this.gpbColumnUnit.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbColumnUnit.Location = new System.Drawing.Point(4, 20);
			this.gpbColumnUnit.Margin = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnit.Name = "gpbColumnUnit";
			this.gpbColumnUnit.Padding = new System.Windows.Forms.Padding(4);
			this.gpbColumnUnit.Size = new System.Drawing.Size(916, 67);
			this.gpbColumnUnit.TabIndex = 42;
			this.gpbColumnUnit.TabStop = false;
			this.gpbColumnUnit.Paint += new System.Windows.Forms.PaintEventHandler(this.clearGroupLines_Paint);
			// 
			// ckbColumnUnit_pdelta3
			// 
			this.ckbColumnUnit_pdelta3.AutoSize = true;
			this.ckbColumnUnit_pdelta3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ckbColumnUnit_pdelta3.Location = new System.Drawing.Point(244, 46);
			this.ckbColumnUnit_pdelta3.Margin = new System.Windows.Forms.Padding(4);
			this.ckbColumnUnit_pdelta3.Name = "ckbColumnUnit_pdelta3";
			this.ckbColumnUnit_pdelta3.Size = new System.Drawing.Size(90, 16);
			this.ckbColumnUnit_pdelta3.TabIndex = 34;
			this.ckbColumnUnit_pdelta3.Text = "3轴二次效应";
			this.ckbColumnUnit_pdelta3.UseVisualStyleBackColor = true;
			this.ckbColumnUnit_pdelta3.CheckedChanged += new System.EventHandler(this.ckbColumnUnit_Controls_CheckedChanged);
			// 
			// cobColumnUnit_section
			// 
			this.cobColumnUnit_section.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cobColumnUnit_section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cobColumnUnit_section.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cobColumnUnit_section.FormattingEnabled = true;
			this.cobColumnUnit_section.Location = new System.Drawing.Point(683, 17);
			this.cobColumnUnit_section.Margin = new System.Windows.Forms.Padding(4);
			this.cobColumnUnit_section.Name = "cobColumnUnit_section";
			this.cobColumnUnit_section.Size = new System.Drawing.Size(126, 20);
			this.cobColumnUnit_section.TabIndex = 3;
			this.cobColumnUnit_section.TextChanged += new System.EventHandler(this.cobColumnUnit_section_TextChanged);
			// 
			// label82
			// 
			this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label82.Location = new System.Drawing.Point(598, 20);
			this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(11, 12);
			this.label82.TabIndex = 40;
			this.label82.Text = "H";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label49.Location = new System.Drawing.Point(4, 20);
			this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(41, 12);
			this.label49.TabIndex = 4;
			this.label49.Text = "名称：";
			// 
			// label73
			// 
			this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label73.AutoSize = true;
			this.label73.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label73.Location = new System.Drawing.Point(460, 20);
			this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(89, 12);
			this.label73.TabIndex = 39;
			this.label73.Text = "计算长度(l0)：";
			// 
			// txbColumnUnit_name
			// 
			this.txbColumnUnit_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_name.Location = new System.Drawing.Point(48, 16);
			this.txbColumnUnit_name.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_name.MaxLength = 64;
			this.txbColumnUnit_name.Name = "txbColumnUnit_name";
			this.txbColumnUnit_name.Size = new System.Drawing.Size(128, 21);
			this.txbColumnUnit_name.TabIndex = 5;
			this.txbColumnUnit_name.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			// 
			// cobColumnUnit_l0
			// 
			this.cobColumnUnit_l0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cobColumnUnit_l0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cobColumnUnit_l0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cobColumnUnit_l0.FormattingEnabled = true;
			this.cobColumnUnit_l0.Location = new System.Drawing.Point(554, 16);
			this.cobColumnUnit_l0.Margin = new System.Windows.Forms.Padding(4);
			this.cobColumnUnit_l0.Name = "cobColumnUnit_l0";
			this.cobColumnUnit_l0.Size = new System.Drawing.Size(41, 20);
			this.cobColumnUnit_l0.TabIndex = 38;
			this.cobColumnUnit_l0.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			// 
			// label50
			// 
			this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label50.AutoSize = true;
			this.label50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label50.Location = new System.Drawing.Point(615, 20);
			this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(65, 12);
			this.label50.TabIndex = 6;
			this.label50.Text = "截面名称：";
			// 
			// ckbColumnUnit_pdeltaOnAppendixB04
			// 
			this.ckbColumnUnit_pdeltaOnAppendixB04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbColumnUnit_pdeltaOnAppendixB04.AutoSize = true;
			this.ckbColumnUnit_pdeltaOnAppendixB04.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ckbColumnUnit_pdeltaOnAppendixB04.Location = new System.Drawing.Point(716, 46);
			this.ckbColumnUnit_pdeltaOnAppendixB04.Margin = new System.Windows.Forms.Padding(4);
			this.ckbColumnUnit_pdeltaOnAppendixB04.Name = "ckbColumnUnit_pdeltaOnAppendixB04";
			this.ckbColumnUnit_pdeltaOnAppendixB04.Size = new System.Drawing.Size(162, 16);
			this.ckbColumnUnit_pdeltaOnAppendixB04.TabIndex = 37;
			this.ckbColumnUnit_pdeltaOnAppendixB04.Text = "二次效应按附录B.0.4计算";
			this.ckbColumnUnit_pdeltaOnAppendixB04.UseVisualStyleBackColor = true;
			this.ckbColumnUnit_pdeltaOnAppendixB04.CheckedChanged += new System.EventHandler(this.ckbColumnUnit_Controls_CheckedChanged);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label51.Location = new System.Drawing.Point(181, 20);
			this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(71, 12);
			this.label51.TabIndex = 7;
			this.label51.Text = "长度h(mm)：";
			// 
			// txbColumnUnit_lc3
			// 
			this.txbColumnUnit_lc3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_lc3.Location = new System.Drawing.Point(432, 44);
			this.txbColumnUnit_lc3.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_lc3.MaxLength = 64;
			this.txbColumnUnit_lc3.Name = "txbColumnUnit_lc3";
			this.txbColumnUnit_lc3.Size = new System.Drawing.Size(45, 21);
			this.txbColumnUnit_lc3.TabIndex = 36;
			this.txbColumnUnit_lc3.Text = "3600";
			this.txbColumnUnit_lc3.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			this.txbColumnUnit_lc3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
			// 
			// txbColumnUnit_h
			// 
			this.txbColumnUnit_h.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_h.Location = new System.Drawing.Point(255, 16);
			this.txbColumnUnit_h.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_h.MaxLength = 64;
			this.txbColumnUnit_h.Name = "txbColumnUnit_h";
			this.txbColumnUnit_h.Size = new System.Drawing.Size(43, 21);
			this.txbColumnUnit_h.TabIndex = 8;
			this.txbColumnUnit_h.Text = "3600";
			this.txbColumnUnit_h.TextChanged += new System.EventHandler(this.txbColumnUnit_h_TextChanged);
			this.txbColumnUnit_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label70.Location = new System.Drawing.Point(339, 48);
			this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(83, 12);
			this.label70.TabIndex = 35;
			this.label70.Text = "长度lc3(mm)：";
			// 
			// btnColumnUnit_save
			// 
			this.btnColumnUnit_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnColumnUnit_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnColumnUnit_save.ForeColor = System.Drawing.Color.Red;
			this.btnColumnUnit_save.Location = new System.Drawing.Point(813, 15);
			this.btnColumnUnit_save.Margin = new System.Windows.Forms.Padding(4);
			this.btnColumnUnit_save.Name = "btnColumnUnit_save";
			this.btnColumnUnit_save.Size = new System.Drawing.Size(66, 23);
			this.btnColumnUnit_save.TabIndex = 24;
			this.btnColumnUnit_save.Text = "保存构件";
			this.btnColumnUnit_save.UseVisualStyleBackColor = true;
			this.btnColumnUnit_save.Click += new System.EventHandler(this.btnSaveColumnUnit_Click);
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label67.Location = new System.Drawing.Point(304, 20);
			this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(77, 12);
			this.label67.TabIndex = 25;
			this.label67.Text = "重要性系数：";
			// 
			// txbColumnUnit_lc2
			// 
			this.txbColumnUnit_lc2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_lc2.Location = new System.Drawing.Point(191, 44);
			this.txbColumnUnit_lc2.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_lc2.MaxLength = 64;
			this.txbColumnUnit_lc2.Name = "txbColumnUnit_lc2";
			this.txbColumnUnit_lc2.Size = new System.Drawing.Size(45, 21);
			this.txbColumnUnit_lc2.TabIndex = 33;
			this.txbColumnUnit_lc2.Text = "3600";
			this.txbColumnUnit_lc2.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			this.txbColumnUnit_lc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbIntegerOnly_KeyPress);
			// 
			// txbColumnUnit_gama0
			// 
			this.txbColumnUnit_gama0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_gama0.Location = new System.Drawing.Point(387, 16);
			this.txbColumnUnit_gama0.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_gama0.MaxLength = 64;
			this.txbColumnUnit_gama0.Name = "txbColumnUnit_gama0";
			this.txbColumnUnit_gama0.Size = new System.Drawing.Size(37, 21);
			this.txbColumnUnit_gama0.TabIndex = 26;
			this.txbColumnUnit_gama0.Text = "1.0";
			this.txbColumnUnit_gama0.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			this.txbColumnUnit_gama0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label69.Location = new System.Drawing.Point(101, 48);
			this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(83, 12);
			this.label69.TabIndex = 32;
			this.label69.Text = "长度lc2(mm)：";
			// 
			// ckbColumnUnit_minAntiseismic
			// 
			this.ckbColumnUnit_minAntiseismic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbColumnUnit_minAntiseismic.AutoSize = true;
			this.ckbColumnUnit_minAntiseismic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ckbColumnUnit_minAntiseismic.Location = new System.Drawing.Point(536, 46);
			this.ckbColumnUnit_minAntiseismic.Margin = new System.Windows.Forms.Padding(4);
			this.ckbColumnUnit_minAntiseismic.Name = "ckbColumnUnit_minAntiseismic";
			this.ckbColumnUnit_minAntiseismic.Size = new System.Drawing.Size(126, 16);
			this.ckbColumnUnit_minAntiseismic.TabIndex = 29;
			this.ckbColumnUnit_minAntiseismic.Text = "抗震最小配筋率(%)";
			this.ckbColumnUnit_minAntiseismic.UseVisualStyleBackColor = true;
			this.ckbColumnUnit_minAntiseismic.CheckedChanged += new System.EventHandler(this.ckbColumnUnit_Controls_CheckedChanged);
			// 
			// ckbColumnUnit_pdelta2
			// 
			this.ckbColumnUnit_pdelta2.AutoSize = true;
			this.ckbColumnUnit_pdelta2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ckbColumnUnit_pdelta2.Location = new System.Drawing.Point(4, 46);
			this.ckbColumnUnit_pdelta2.Margin = new System.Windows.Forms.Padding(4);
			this.ckbColumnUnit_pdelta2.Name = "ckbColumnUnit_pdelta2";
			this.ckbColumnUnit_pdelta2.Size = new System.Drawing.Size(90, 16);
			this.ckbColumnUnit_pdelta2.TabIndex = 31;
			this.ckbColumnUnit_pdelta2.Text = "2轴二次效应";
			this.ckbColumnUnit_pdelta2.UseVisualStyleBackColor = true;
			this.ckbColumnUnit_pdelta2.CheckedChanged += new System.EventHandler(this.ckbColumnUnit_Controls_CheckedChanged);
			// 
			// txbColumnUnit_minAntiseismic
			// 
			this.txbColumnUnit_minAntiseismic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txbColumnUnit_minAntiseismic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txbColumnUnit_minAntiseismic.Location = new System.Drawing.Point(669, 44);
			this.txbColumnUnit_minAntiseismic.Margin = new System.Windows.Forms.Padding(4);
			this.txbColumnUnit_minAntiseismic.MaxLength = 64;
			this.txbColumnUnit_minAntiseismic.Name = "txbColumnUnit_minAntiseismic";
			this.txbColumnUnit_minAntiseismic.Size = new System.Drawing.Size(40, 21);
			this.txbColumnUnit_minAntiseismic.TabIndex = 30;
			this.txbColumnUnit_minAntiseismic.Text = "0.5";
			this.txbColumnUnit_minAntiseismic.TextChanged += new System.EventHandler(this.txbColumnUnit_Controls_TextChanged);
			this.txbColumnUnit_minAntiseismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbFloatOnly_KeyPress);
			// 
			// panRightTopMain
			// 
			this.panRightTopMain.Controls.Add(this.panRightTopSectionAndPm);
			this.panRightTopMain.Location = new System.Drawing.Point(1104, 3);
			this.panRightTopMain.Name = "panRightTopMain";
			this.panRightTopMain.Size = new System.Drawing.Size(276, 285);
			this.panRightTopMain.TabIndex = 2;
			this.panRightTopMain.SizeChanged += new System.EventHandler(this.panRightTopMain_SizeChanged);
			// 
			// panRightTopSectionAndPm
			// 
			this.panRightTopSectionAndPm.Controls.Add(this.panRightTopResultSectionGraph);
			this.panRightTopSectionAndPm.Controls.Add(this.panRightTopResultPmGraph);
			this.panRightTopSectionAndPm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRightTopSectionAndPm.Location = new System.Drawing.Point(0, 0);
			this.panRightTopSectionAndPm.Name = "panRightTopSectionAndPm";
			this.panRightTopSectionAndPm.Size = new System.Drawing.Size(276, 285);
			this.panRightTopSectionAndPm.TabIndex = 0;
			// 
			// panRightTopResultSectionGraph
			// 
			this.panRightTopResultSectionGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRightTopResultSectionGraph.Location = new System.Drawing.Point(0, 0);
			this.panRightTopResultSectionGraph.Name = "panRightTopResultSectionGraph";
			this.panRightTopResultSectionGraph.Size = new System.Drawing.Size(276, 151);
			this.panRightTopResultSectionGraph.TabIndex = 0;
			// 
			// panRightTopResultPmGraph
			// 
			this.panRightTopResultPmGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panRightTopResultPmGraph.Location = new System.Drawing.Point(0, 151);
			this.panRightTopResultPmGraph.Name = "panRightTopResultPmGraph";
			this.panRightTopResultPmGraph.Size = new System.Drawing.Size(276, 134);
			this.panRightTopResultPmGraph.TabIndex = 0;
			// 
			// panRightBottomMain
			// 
			this.panRightBottomMain.Controls.Add(this.panRightBottomMmAndES);
			this.panRightBottomMain.Location = new System.Drawing.Point(1104, 292);
			this.panRightBottomMain.Name = "panRightBottomMain";
			this.panRightBottomMain.Size = new System.Drawing.Size(276, 418);
			this.panRightBottomMain.TabIndex = 3;
			this.panRightBottomMain.SizeChanged += new System.EventHandler(this.panRightBottomMain_SizeChanged);
			// 
			// panRightBottomMmAndES
			// 
			this.panRightBottomMmAndES.Controls.Add(this.gpbRightBottomEsGraph);
			this.panRightBottomMmAndES.Controls.Add(this.gpbRightBottomMmGraph);
			this.panRightBottomMmAndES.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRightBottomMmAndES.Location = new System.Drawing.Point(0, 0);
			this.panRightBottomMmAndES.Name = "panRightBottomMmAndES";
			this.panRightBottomMmAndES.Size = new System.Drawing.Size(276, 418);
			this.panRightBottomMmAndES.TabIndex = 1;
			// 
			// gpbRightBottomEsGraph
			// 
			this.gpbRightBottomEsGraph.AutoSize = true;
			this.gpbRightBottomEsGraph.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gpbRightBottomEsGraph.Controls.Add(this.panRightBottomEsGraph);
			this.gpbRightBottomEsGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpbRightBottomEsGraph.Location = new System.Drawing.Point(0, 163);
			this.gpbRightBottomEsGraph.MinimumSize = new System.Drawing.Size(0, 80);
			this.gpbRightBottomEsGraph.Name = "gpbRightBottomEsGraph";
			this.gpbRightBottomEsGraph.Size = new System.Drawing.Size(276, 255);
			this.gpbRightBottomEsGraph.TabIndex = 0;
			this.gpbRightBottomEsGraph.TabStop = false;
			this.gpbRightBottomEsGraph.Text = "应变平面图";
			// 
			// panRightBottomEsGraph
			// 
			this.panRightBottomEsGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRightBottomEsGraph.Location = new System.Drawing.Point(3, 17);
			this.panRightBottomEsGraph.Name = "panRightBottomEsGraph";
			this.panRightBottomEsGraph.Size = new System.Drawing.Size(270, 235);
			this.panRightBottomEsGraph.TabIndex = 0;
			// 
			// gpbRightBottomMmGraph
			// 
			this.gpbRightBottomMmGraph.Controls.Add(this.panRightBottomMmGraph);
			this.gpbRightBottomMmGraph.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbRightBottomMmGraph.Location = new System.Drawing.Point(0, 0);
			this.gpbRightBottomMmGraph.Name = "gpbRightBottomMmGraph";
			this.gpbRightBottomMmGraph.Size = new System.Drawing.Size(276, 163);
			this.gpbRightBottomMmGraph.TabIndex = 1;
			this.gpbRightBottomMmGraph.TabStop = false;
			this.gpbRightBottomMmGraph.Text = "M-M曲线";
			// 
			// panRightBottomMmGraph
			// 
			this.panRightBottomMmGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRightBottomMmGraph.Location = new System.Drawing.Point(3, 17);
			this.panRightBottomMmGraph.Name = "panRightBottomMmGraph";
			this.panRightBottomMmGraph.Size = new System.Drawing.Size(270, 143);
			this.panRightBottomMmGraph.TabIndex = 0;
			// 
			// sccLeftMain
			// 
			this.sccLeftMain.BorderSize = new System.Windows.Forms.Padding(1);
			this.sccLeftMain.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccLeftMain.EmbeddedControl = this.outlookBarControlMain;
			this.sccLeftMain.InitialLength = 168;
			this.sccLeftMain.Orientation = System.Windows.Forms.Orientation.Vertical;
			// 
			// sccMiddleRight
			// 
			this.sccMiddleRight.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.sccMiddleRight.CellCollection.Add(this.sccMiddleMain);
			this.sccMiddleRight.CellCollection.Add(this.sccRightMain);
			this.sccMiddleRight.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccMiddleRight.InitialLength = 1207;
			this.sccMiddleRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			// 
			// sccMiddleMain
			// 
			this.sccMiddleMain.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.sccMiddleMain.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccMiddleMain.EmbeddedControl = this.panMidMain;
			this.sccMiddleMain.InitialLength = 926;
			this.sccMiddleMain.Orientation = System.Windows.Forms.Orientation.Vertical;
			// 
			// sccRightMain
			// 
			this.sccRightMain.BorderSize = new System.Windows.Forms.Padding(1);
			this.sccRightMain.CellCollection.Add(this.sccRightTop);
			this.sccRightMain.CellCollection.Add(this.sccRightBottom);
			this.sccRightMain.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccRightMain.InitialLength = 278;
			this.sccRightMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// sccRightTop
			// 
			this.sccRightTop.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.sccRightTop.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccRightTop.EmbeddedControl = this.panRightTopMain;
			this.sccRightTop.InitialLength = 286;
			this.sccRightTop.Orientation = System.Windows.Forms.Orientation.Vertical;
			// 
			// sccRightBottom
			// 
			this.sccRightBottom.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.sccRightBottom.CellPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.sccRightBottom.EmbeddedControl = this.panRightBottomMain;
			this.sccRightBottom.InitialLength = 419;
			this.sccRightBottom.Orientation = System.Windows.Forms.Orientation.Vertical;
			// 
			// panMidUnitSteelResult
			// 
			this.panMidUnitSteelResult.AutoSize = true;
			this.panMidUnitSteelResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panMidUnitSteelResult.Controls.Add(this.gpbMidUnitSteelResult);
			this.panMidUnitSteelResult.Dock = System.Windows.Forms.DockStyle.Top;
			this.panMidUnitSteelResult.Location = new System.Drawing.Point(0, 0);
			this.panMidUnitSteelResult.Name = "panMidUnitSteelResult";
		}

	}
}
