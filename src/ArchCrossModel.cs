/*
 * Designs longitudinal reinforcement for a cross-shaped column section: a rectangular core with an
 * up, down, left and right flange, all described by baseGeometry. setRebarCount turns the geometry
 * into a start and an end bar count for each side. getSteel enumerates every count combination in
 * those ranges, for each allowed bar size, into the unit's steelNumberList, sorts it by steel area
 * and passes it to makeScheme. makeScheme turns each combination into bar coordinates through
 * setsteelbar, drops schemes outside the steel-ratio limits and stores the rest in the unit's
 * sScheme list, while getMaxSteel builds one scheme directly from the end counts. getSteel works
 * in batches, keeping a resume index and a finished flag on the UnitModel, so a true result means
 * combinations or schemes may remain.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ValvoTec
{
    /// <summary>
    /// Serializable section model whose bar counts and geometry persist through the ISerializable
    /// pair below. Every coordinate it produces is relative to the core centre, with x across the
    /// up and down flanges (width updownwidth) and y across the left and right flanges (width
    /// leftrightwidth).
    /// </summary>
    [Serializable]
    public class ArchCrossModel : SectionModel, ISerializable
    {
        /// <summary>
        /// Each side has a start and an end count that bound the search in getSteel. Up, down, left
        /// and right count the bars at one flange end, and central counts the bars per side of the
        /// core. setRebarCount fills them; getMaxSteel reads the end counts and the central start
        /// count.
        /// </summary>
        public int upStartSBarCount { get; set; }
        public int upEndSBarCount { get; set; }
        public int downStartSBarCount { get; set; }
        public int downEndSBarCount { get; set; }
        public int leftStartSBarCount { get; set; }
        public int leftEndSBarCount { get; set; }
        public int rightStartSBarCount { get; set; }
        public int rightEndSBarCount { get; set; }
        public int centralStartSBarCount { get; set; }
        public int centralEndSBarCount { get; set; }
        /// <summary>
        /// Holds the core widths (updownwidth in x, leftrightwidth in y) and the four flange
        /// lengths measured outward from the core. It also holds the tdSame, lrSame and allSame
        /// flags that getSteel uses to force equal counts on opposite sides or on all sides.
        /// </summary>
        public CrossModel baseGeometry { get; set; } = new CrossModel();
        /// <summary>
        /// A new section is marked irregular and cross-bordered, and its allowed bar-size range is
        /// looked up by symbol in the current model's rebar table. getSteel only tries bar sizes
        /// whose diameter lies between these two bars.
        /// </summary>
        public ArchCrossModel()
        {
            isUnregular = true;
            borderType = BorderType.Cross;
            sectionType = SectionType.UnregularColumnSection;
            startSBarModel = Model.getCurModel().getRebarBySymbol("d14");
            endSBarModel = Model.getCurModel().getRebarBySymbol("d25");
        }

        //Serialization
        protected ArchCrossModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads back exactly the keys that GetObjectData writes. A key missing from the stream
            // makes GetValue throw, so any new field must be added to both methods under the same
            // name.
            upStartSBarCount = (int)info.GetValue("upStartSBarCount", typeof(int));
            upEndSBarCount = (int)info.GetValue("upEndSBarCount", typeof(int));
            downStartSBarCount = (int)info.GetValue("downStartSBarCount", typeof(int));
            downEndSBarCount = (int)info.GetValue("downEndSBarCount", typeof(int));
            leftStartSBarCount = (int)info.GetValue("leftStartSBarCount", typeof(int));
            leftEndSBarCount = (int)info.GetValue("leftEndSBarCount", typeof(int));
            rightStartSBarCount = (int)info.GetValue("rightStartSBarCount", typeof(int));
            rightEndSBarCount = (int)info.GetValue("rightEndSBarCount", typeof(int));
            centralStartSBarCount = (int)info.GetValue("centralStartSBarCount", typeof(int));
            centralEndSBarCount = (int)info.GetValue("centralEndSBarCount", typeof(int));
            baseGeometry = (CrossModel)info.GetValue("baseGeometry", typeof(CrossModel));
        }

        //Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class writes its own fields first, and the keys added here must stay in
            // step with the serialization constructor.
            base.GetObjectData(info, context);
            info.AddValue("upStartSBarCount", upStartSBarCount);
            info.AddValue("upEndSBarCount", upEndSBarCount);
            info.AddValue("downStartSBarCount", downStartSBarCount);
            info.AddValue("downEndSBarCount", downEndSBarCount);
            info.AddValue("leftStartSBarCount", leftStartSBarCount);
            info.AddValue("leftEndSBarCount", leftEndSBarCount);
            info.AddValue("rightStartSBarCount", rightStartSBarCount);
            info.AddValue("rightEndSBarCount", rightEndSBarCount);
            info.AddValue("centralStartSBarCount", centralStartSBarCount);
            info.AddValue("centralEndSBarCount", centralEndSBarCount);
            info.AddValue("baseGeometry", baseGeometry);
        }
        public override SectionModel clone()
        {
            return SerializeHelper.Clone(this);
        }
        /// <summary>
        /// Copies the object field by field. This is separate from the SerializeHelper path used by
        /// clone, so a field added to the class needs a line here as well as in the serialization
        /// pair.
        /// </summary>
        public ArchCrossModel(ArchCrossModel cModel) : base(cModel)
        {
            upStartSBarCount = cModel.upStartSBarCount;
            upEndSBarCount = cModel.upEndSBarCount;
            downStartSBarCount = cModel.downStartSBarCount;
            downEndSBarCount = cModel.downEndSBarCount;
            leftStartSBarCount = cModel.leftStartSBarCount;
            leftEndSBarCount = cModel.leftEndSBarCount;
            rightStartSBarCount = cModel.rightStartSBarCount;
            rightEndSBarCount = cModel.rightEndSBarCount;
            centralStartSBarCount = cModel.centralStartSBarCount;
            centralEndSBarCount = cModel.centralEndSBarCount;
            // The copy gets its own CrossModel instance, so editing the copy's geometry does not
            // change the source object's.
            baseGeometry = new CrossModel(cModel.baseGeometry);
        }

        /// <summary>
        /// Builds a single scheme at the upper end of the search. It uses the smallest allowed bar
        /// size, fills each flange end to its end count over up to two rows, puts
        /// centralStartSBarCount bars per side in the core and adds extra bars along the flange
        /// sides. It returns false before placing anything when a core width cannot hold two bars;
        /// otherwise the scheme goes through splitsteel and a copy is appended to c0.sScheme.
        /// </summary>
        public override bool getMaxSteel(Project project0, UnitModel c0, Model curModel)
        {
            int tempnum0;       //used to calculate the number of bars
            int tempnum1;
            int tempnum2;
            int tempnum3;
            int tempnum4;
            int tempnum5;
            double tempnum6;    //used to calculate the arrangement bar point coordinates distance
            double tempnum7;
            double tempnum8;    //used to calculate the arrangement bar point coordinates
            double tempnum9;
            double tempnum10;   //used to record the length of a side

            RebarModel sBar = new RebarModel();
            RebarModel aBar = new RebarModel();
            PointModel oPoint = new PointModel();
            SteelSchemeModel oS = new SteelSchemeModel();

            // Main bars use the smallest allowed size. The project's extra bar (sBar) is used only
            // for the bars passed 99, which run along the flange sides.
            aBar = startSBarModel;
            sBar = project0.extraBar;
            // The scheme starts with zero area and empty lists, so only the placements below fill
            // it.
            oS.isUsed = true;
            oS.area = 0;
            oS.isPassed = false;
            oS.steel.Clear();
            oS.sParts.Clear();
            oS.sPara.Clear();
            oS.oBarNum = 0;
            oS.aBarNum = 0;
            oS.eBarNum = 0;
            oS.aBar = aBar;
            oS.oBar = sBar;

            // Slots 1 to 4 of minRebarNum get the down, right, left and up end counts. This is the
            // same numbering as the side values passed to setsteelbar for those flanges below.
            minRebarNum[1] = downEndSBarCount;
            minRebarNum[2] = rightEndSBarCount;
            minRebarNum[3] = leftEndSBarCount;
            minRebarNum[4] = upEndSBarCount;

            // tempnum8 and tempnum9 are the core's left and top inner faces, each set in from the
            // concrete edge by the cover plus the stirrup. Bar centres are then offset half a
            // diameter in from these faces.
            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            // Clear gap between n core bars across the x width: the inner width minus n diameters,
            // divided over n - 1 gaps. Example: width 400, cover 30, stirrup 8, bar 20 and n = 4
            // give (400 - 60 - 16 - 80) / 3 = 81.3.
            tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - centralStartSBarCount * aBar.Diameter) / (centralStartSBarCount - 1);
            // Most bars that fit in one row at the minimum spacing: two end bars plus one bar per
            // (spacing + diameter) of the remaining width, truncated. Example: width 400, cover
            // 30, stirrup 8, bar 20 and spacing 50 give (400 - 60 - 16 - 40 - 50) / 70 + 2 = 5.34,
            // so 5 bars; six bars would leave gaps of only 40.8.
            tempnum0 = (int)((baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            tempnum2 = (int)((baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (designType == DesignType.Check)
            { //if is in the design type of Check
                tempnum0 *= 2;
                tempnum2 *= 2;
            }
            // If either core face cannot hold two bars of this size, no scheme is built.
            if (tempnum0 < 2 || tempnum2 < 2)
            {
                return false;
            }
            // Places the top and bottom rows of the core, mirrored about y = 0. Bar i's centre
            // sits at the left face plus i gaps plus (i + 0.5) diameters.
            for (int i = 0; i < centralStartSBarCount; i++)
            {
                oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                oPoint.y = tempnum9 - aBar.Diameter * 0.5;
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 98, -1, curModel);
                oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                oPoint.y = -tempnum9 + aBar.Diameter * 0.5;
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 98, -1, curModel);
            }
            // The left and right core columns use the same count but along the y width. Indices 0
            // and n - 1 are skipped because the rows above already placed those corner bars.
            tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - centralStartSBarCount * aBar.Diameter) / (centralStartSBarCount - 1);
            for (int i = 1; i < centralStartSBarCount - 1; i++)
            {
                oPoint.x = tempnum8 + aBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 98, -1, curModel);
                oPoint.x = -tempnum8 - aBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 98, -1, curModel);
            }
            // Capacity of one row across the down flange end, doubled in Check mode like the core
            // capacities.
            tempnum1 = (int)((baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (designType == DesignType.Check) { tempnum1 *= 2; }

            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            // tempnum9 moves to the inner face at the far end of the down flange, downflength
            // below the core's bottom edge.
            tempnum9 = baseGeometry.leftrightwidth * (-1) * 0.5 - baseGeometry.downflength + maskant + stirrupSBarModel.Diameter;
            // Splits the end count into an outer row of up to one capacity and a second row for
            // the excess, capped at one full row. Example with capacity 5: a count of 4 gives 4 +
            // 0, 8 gives 5 + 3, and 12 gives 5 + 5, so two bars are not placed.
            tempnum0 = tempnum1;
            tempnum5 = downEndSBarCount - tempnum1;
            if (tempnum5 < 0) { tempnum0 = downEndSBarCount; tempnum5 = 0; }
            if (tempnum5 > tempnum1) { tempnum5 = tempnum1; }
            // A lone second-row bar is avoided. When the outer row has more than two bars, one
            // moves back from it so the second row has two (capacity 5 and count 6 give 4 + 2);
            // otherwise the extra bar is dropped. This also means the second row never holds
            // exactly 1 bar, so the layout-0 spacing below never divides by zero.
            if (tempnum5 == 1)
            {
                if (tempnum0 > 2) { tempnum0 -= 1; tempnum5 += 1; }
                else { tempnum5 = 0; }
            }
            // For layouts other than 0, the second row must mirror about the middle. An even
            // outer row cannot take an odd second row, so one bar is dropped.
            if (project0.unRegularSteelType != 0 && tempnum0 % 2 == 0 && tempnum5 % 2 != 0) { tempnum5 -= 1; }
            // Gap between outer-row bars across the full inner width. The non-0 layout reuses this
            // value to place its second row.
            tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum0 * aBar.Diameter) / (tempnum0 - 1);
            // The outer row sits half a diameter above the inner face, and down-flange bars are
            // passed side value 1.
            for (int i = 0; i < tempnum0; i++)
            {
                oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                oPoint.y = tempnum9 + aBar.Diameter * 0.5;
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 1, -1, curModel);
            }
            // Layout 0 spaces the second row evenly on its own and sets it one diameter plus the
            // minimum spacing above the outer row.
            if (project0.unRegularSteelType == 0)
            {
                tempnum6 =
                    (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum5 * aBar.Diameter) / (tempnum5 - 1);
                for (int i = 0; i < tempnum5; i++)
                {
                    oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                    oPoint.y = tempnum9 + aBar.Diameter * 1.5 + c0.minColBarDist;
                    c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 1, -1, curModel);
                }
            }
            else
            {
                // Other layouts put second-row bars directly behind chosen outer bars, one
                // diameter further in. The chosen positions are the first half and the last half,
                // plus the middle one when both counts are odd. Example: outer 5 and second 3 pick
                // positions 0, 4 and the middle 2; outer 6 and second 4 pick 0, 1, 4 and 5.
                for (int i = 0; i < tempnum0; i++)
                {
                    if ((i < tempnum5 / 2) || (i >= tempnum0 - tempnum5 / 2)
                        || (i == tempnum0 / 2 && tempnum5 % 2 != 0 && tempnum0 % 2 != 0))
                    {
                        oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                        oPoint.y = tempnum9 + aBar.Diameter * 1.5;
                        c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 1, -1, curModel);
                    }
                }
            }
            // The free flange length for extra bars (tag 99) loses the bar depth of each row
            // present. The non-0 layout does not reserve spacing between its two rows.
            if (tempnum5 <= 0)
            {
                tempnum10 = (baseGeometry.downflength - aBar.Diameter);
            }
            else
            {
                tempnum10 = (baseGeometry.downflength - aBar.Diameter * 2 - c0.minColBarDist);
                if (project0.unRegularSteelType != 0) { tempnum10 += c0.minColBarDist; }
            }
            // One extra bar is allowed per full maxColBarDist of free length, reduced by one when
            // that length, less the other bars' diameters, fits within that many spacings.
            // Example: length 500, spacing 200 and extra bar 12 give 500 / 200 = 2, and 500 - 12 =
            // 488 > 400, so 2 bars remain.
            tempnum2 = (int)(tempnum10 / c0.maxColBarDist);
            if (tempnum2 > 1)
            {
                if (tempnum10 - (tempnum2 - 1) * sBar.Diameter <= tempnum2 * c0.maxColBarDist)
                {
                    tempnum2 -= 1;
                }
            }

            // Extra bars start from the core's bottom inner face and run down both side faces of
            // the down flange. The equal gaps are (length - n diameters) / (n + 1); continuing the
            // example, (500 - 24) / 3 = 158.7.
            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum6 = (tempnum10 - tempnum2 * sBar.Diameter) / (tempnum2 + 1);
            // Bar i's centre lies i gaps plus (i - 0.5) diameters below the start. It is mirrored
            // to the right face by negating tempnum8.
            for (int i = 1; i <= tempnum2; i++)
            {
                oPoint.x = tempnum8 + sBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum6 * i - sBar.Diameter * (i - 0.5);
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
                oPoint.x = -tempnum8 - sBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum6 * i - sBar.Diameter * (i - 0.5);
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
            }

            // The up flange follows the same split, second-row and extra-bar rules as the down
            // flange, mirrored in y. Its rows are measured downward from the flange's top inner
            // face and are passed side value 4.
            tempnum1 = (int)((baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (designType == DesignType.Check) { tempnum1 *= 2; }

            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 + baseGeometry.upflength - maskant - stirrupSBarModel.Diameter;
            tempnum0 = tempnum1;
            tempnum5 = upEndSBarCount - tempnum1;
            if (tempnum5 < 0) { tempnum0 = upEndSBarCount; tempnum5 = 0; }
            if (tempnum5 > tempnum1) { tempnum5 = tempnum1; }
            if (tempnum5 == 1)
            {
                if (tempnum0 > 2) { tempnum0 -= 1; tempnum5 += 1; }
                else { tempnum5 = 0; }
            }
            if (project0.unRegularSteelType != 0 && tempnum0 % 2 == 0 && tempnum5 % 2 != 0) { tempnum5 -= 1; }
            tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum0 * aBar.Diameter) / (tempnum0 - 1);
            for (int i = 0; i < tempnum0; i++)
            {
                oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                oPoint.y = tempnum9 - aBar.Diameter * 0.5;
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 4, -1, curModel);
            }
            if (project0.unRegularSteelType == 0)
            {
                tempnum6 =
                    (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum5 * aBar.Diameter) / (tempnum5 - 1);
                for (int i = 0; i < tempnum5; i++)
                {
                    oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                    oPoint.y = tempnum9 - aBar.Diameter * 1.5 - c0.minColBarDist;
                    c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 4, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < tempnum0; i++)
                {
                    if ((i < tempnum5 / 2) || (i >= tempnum0 - tempnum5 / 2) || (i == tempnum0 / 2 && tempnum5 % 2 != 0 && tempnum0 % 2 != 0))
                    {
                        oPoint.x = tempnum8 + tempnum6 * i + aBar.Diameter * (i + 0.5);
                        oPoint.y = tempnum9 - aBar.Diameter * 1.5;
                        c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 4, -1, curModel);
                    }
                }
            }
            if (tempnum5 <= 0)
            {
                tempnum10 = (baseGeometry.upflength - aBar.Diameter);
            }
            else
            {
                tempnum10 = (baseGeometry.upflength - aBar.Diameter * 2 - c0.minColBarDist);
                if (project0.unRegularSteelType != 0) { tempnum10 += c0.minColBarDist; }
            }
            tempnum2 = (int)(tempnum10 / c0.maxColBarDist);
            if (tempnum2 > 1)
            {
                if (tempnum10 - (tempnum2 - 1) * sBar.Diameter <= tempnum2 * c0.maxColBarDist)
                {
                    tempnum2 -= 1;
                }
            }

            // Extra bars for the up flange start at the core's top inner face and climb both side
            // faces of the flange.
            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum6 = (tempnum10 - tempnum2 * sBar.Diameter) / (tempnum2 + 1);
            for (int i = 1; i <= tempnum2; i++)
            {
                oPoint.x = tempnum8 + sBar.Diameter * 0.5;
                oPoint.y = tempnum9 + tempnum6 * i + sBar.Diameter * (i - 0.5);
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
                oPoint.x = -tempnum8 - sBar.Diameter * 0.5;
                oPoint.y = tempnum9 + tempnum6 * i + sBar.Diameter * (i - 0.5);
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
            }

            // The right and left flanges run along x, so their row capacity comes from the y width
            // leftrightwidth and their rows are vertical columns.
            tempnum3 = (int)((baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (designType == DesignType.Check) { tempnum3 *= 2; }

            // tempnum8 is the inner face at the right flange's far end. The outer column sits half
            // a diameter to its left and is filled from the top face downward, with side value 2.
            tempnum8 = baseGeometry.updownwidth * 0.5 + baseGeometry.rightflength - maskant - stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum0 = tempnum3;
            tempnum5 = rightEndSBarCount - tempnum3;
            if (tempnum5 < 0) { tempnum0 = rightEndSBarCount; tempnum5 = 0; }
            if (tempnum5 > tempnum3) { tempnum5 = tempnum3; }
            if (tempnum5 == 1)
            {
                if (tempnum0 > 2) { tempnum0 -= 1; tempnum5 += 1; }
                else { tempnum5 = 0; }
            }
            if (project0.unRegularSteelType != 0 && tempnum0 % 2 == 0 && tempnum5 % 2 != 0) { tempnum5 -= 1; }
            tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum0 * aBar.Diameter) / (tempnum0 - 1);
            for (int i = 0; i < tempnum0; i++)
            {
                oPoint.x = tempnum8 - aBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 2, -1, curModel);
            }
            if (project0.unRegularSteelType == 0)
            {
                tempnum7 =
                    (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum5 * aBar.Diameter) / (tempnum5 - 1);
                for (int i = 0; i < tempnum5; i++)
                {
                    // Layout 0 puts the second column one diameter plus the minimum spacing
                    // further toward the core.
                    oPoint.x = tempnum8 - aBar.Diameter * 1.5 - c0.minColBarDist;
                    oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                    c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 2, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < tempnum0; i++)
                {
                    if ((i < tempnum5 / 2) || (i >= tempnum0 - tempnum5 / 2) || (i == tempnum0 / 2 && tempnum5 % 2 != 0 && tempnum0 % 2 != 0))
                    {
                        oPoint.x = tempnum8 - aBar.Diameter * 1.5;
                        oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                        c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 2, -1, curModel);
                    }
                }
            }
            if (tempnum5 <= 0)
            {
                tempnum10 = (baseGeometry.rightflength - aBar.Diameter);
            }
            else
            {
                tempnum10 = (baseGeometry.rightflength - aBar.Diameter * 2 - c0.minColBarDist);
                if (project0.unRegularSteelType != 0) { tempnum10 += c0.minColBarDist; }
            }
            // Applies the same extra-bar count rule to the right flange's free length.
            tempnum4 = (int)(tempnum10 / c0.maxColBarDist);
            if (tempnum4 > 1)
            {
                if (tempnum10 - (tempnum4 - 1) * sBar.Diameter <= tempnum4 * c0.maxColBarDist)
                {
                    tempnum4 -= 1;
                }
            }

            // These extra bars start at the core's right inner face and run rightward along the
            // flange's top and bottom faces, mirrored about y = 0.
            tempnum8 = baseGeometry.updownwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum7 = (tempnum10 - tempnum4 * sBar.Diameter) / (tempnum4 + 1);
            for (int i = 1; i <= tempnum4; i++)
            {
                oPoint.x = tempnum8 + tempnum7 * i + sBar.Diameter * (i - 0.5);
                oPoint.y = tempnum9 - sBar.Diameter * 0.5;
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
                oPoint.x = tempnum8 + tempnum7 * i + sBar.Diameter * (i - 0.5);
                oPoint.y = -tempnum9 + sBar.Diameter * 0.5;
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
            }

            // The left flange mirrors the right one in x. Its far-end face lies leftflength beyond
            // the core's left edge, and its bars are passed side value 3.
            tempnum3 = (int)((baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - aBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + aBar.Diameter) + 2);
            if (designType == DesignType.Check) { tempnum3 *= 2; }

            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 - baseGeometry.leftflength + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum0 = tempnum3;
            tempnum5 = leftEndSBarCount - tempnum3;
            if (tempnum5 < 0) { tempnum0 = leftEndSBarCount; tempnum5 = 0; }
            if (tempnum5 > tempnum3) { tempnum5 = tempnum3; }
            if (tempnum5 == 1)
            {
                if (tempnum0 > 2) { tempnum0 -= 1; tempnum5 += 1; }
                else { tempnum5 = 0; }
            }
            if (project0.unRegularSteelType != 0 && tempnum0 % 2 == 0 && tempnum5 % 2 != 0) { tempnum5 -= 1; }
            tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum0 * aBar.Diameter) / (tempnum0 - 1);
            for (int i = 0; i < tempnum0; i++)
            {
                oPoint.x = tempnum8 + aBar.Diameter * 0.5;
                oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 3, -1, curModel);
            }
            if (project0.unRegularSteelType == 0)
            {
                tempnum7 =
                    (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum5 * aBar.Diameter) / (tempnum5 - 1);
                for (int i = 0; i < tempnum5; i++)
                {
                    oPoint.x = tempnum8 + aBar.Diameter * 1.5 + c0.minColBarDist;
                    oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                    c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 3, -1, curModel);
                }
            }
            else
            {
                for (int i = 0; i < tempnum0; i++)
                {
                    if ((i < tempnum5 / 2) || (i >= tempnum0 - tempnum5 / 2) || (i == tempnum0 / 2 && tempnum5 % 2 != 0 && tempnum0 % 2 != 0))
                    {
                        oPoint.x = tempnum8 + aBar.Diameter * 1.5;
                        oPoint.y = tempnum9 - tempnum7 * i - aBar.Diameter * (i + 0.5);
                        c0.setsteelbar(oS, aBar, oPoint, steelMaterial, 3, -1, curModel);
                    }
                }
            }
            if (tempnum5 <= 0)
            {
                tempnum10 = (baseGeometry.leftflength - aBar.Diameter);
            }
            else
            {
                tempnum10 = (baseGeometry.leftflength - aBar.Diameter * 2 - c0.minColBarDist);
                if (project0.unRegularSteelType != 0) { tempnum10 += c0.minColBarDist; }
            }
            tempnum4 = (int)(tempnum10 / c0.maxColBarDist);
            if (tempnum4 > 1)
            {
                if (tempnum10 - (tempnum4 - 1) * sBar.Diameter <= tempnum4 * c0.maxColBarDist)
                {
                    tempnum4 -= 1;
                }
            }

            // Left-flange extra bars run leftward from the core's left inner face along the top
            // and bottom faces.
            tempnum8 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum9 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum7 = (tempnum10 - tempnum4 * sBar.Diameter) / (tempnum4 + 1);
            for (int i = 1; i <= tempnum4; i++)
            {
                oPoint.x = tempnum8 - tempnum7 * i - sBar.Diameter * (i - 0.5);
                oPoint.y = tempnum9 - sBar.Diameter * 0.5;
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
                oPoint.x = tempnum8 - tempnum7 * i - sBar.Diameter * (i - 0.5);
                oPoint.y = -tempnum9 + sBar.Diameter * 0.5;
                c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 99, -1, curModel);
            }

            {
                // The completed scheme goes through splitsteel, and the result of oS.clone() is
                // stored rather than oS itself.
                c0.splitsteel(oS, curModel);
                c0.sScheme.Add(oS.clone());
            }
            return true;
        }

        /// <summary>
        /// Takes entries from the front of c0.steelNumberList; each entry names a bar-size index
        /// and five counts. It lays them out as getMaxSteel does, except that extra bars use a
        /// different free-length and gap formula and are skipped in Check mode. Schemes inside the
        /// area limits are split and stored, and the others go to deleteSteelScheme. It stops after
        /// 10000 accepted schemes or when the list is empty, and returns true only if entries
        /// remain.
        /// </summary>
        public bool makeScheme(Project project0, UnitModel c0, Model curModel)
        {
            int tempnum0;       //used to count the accepted schemes
            int tempnum1;       //used to calculate the number of bars
            int tempnum2;
            int tempnum3;
            int tempnum4;
            int tempnum5;
            double tempnum6;    //used to calculate the arrangement bar point coordinates distance
            double tempnum7;
            double tempnum9;    //used to calculate the arrangement bar point coordinates
            double tempnum10;
            double tempnum11;   //used to record the length of a side
            PointModel oPoint = new PointModel();

            // Allowed total steel area for the unit, from the section area times the unit's
            // minimum and maximum steel ratios. Check mode ignores both limits.
            double tempAreaMin = c0.section.area * c0.minSteelPercent;
            double tempAreaMax = c0.section.area * c0.maxSteelPercent;
            // Core corner coordinates for the first pass. The core block reads tempnum9 and
            // tempnum10 without resetting them, and it still sees these values on later passes
            // because the left-flange step at the end of each pass sets them back to the same two
            // expressions.
            tempnum9 = (baseGeometry.updownwidth) * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
            tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
            tempnum0 = 0;
            // tempnum0 counts accepted schemes only. Rejected entries are still removed, so every
            // pass shortens the list.
            while (tempnum0 < 10000 && c0.steelNumberList.Count > 0)
            {
                // The entry's aBar is an index into the model's bar list, as stored by getSteel.
                // All core, outer-row and second-row bars use this size.
                RebarModel sBar = curModel.steelBarList[c0.steelNumberList[0].aBar];
                RebarModel ExtraBar = project0.extraBar;
                SteelSchemeModel oS = new SteelSchemeModel();
                oS.isUsed = true;
                oS.area = 0;
                oS.isPassed = false;
                oS.steel.Clear();
                oS.sParts.Clear();
                oS.sPara.Clear();
                oS.oBarNum = 0;
                oS.aBarNum = 0;
                oS.eBarNum = 0;
                oS.aBar = sBar;
                oS.oBar = ExtraBar;

                // Row capacities for this bar size: tempnum4 across the x width for the up and
                // down flanges, and tempnum5 across the y width for the left and right flanges.
                tempnum4 = (int)((baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                tempnum5 = (int)((baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                if (designType == DesignType.Check) { tempnum4 *= 2; tempnum5 *= 2; }

                // lineBarNum[0] is the core count per side. The core is placed as in getMaxSteel:
                // the two rows first, then the side columns without their corners.
                tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[0] * sBar.Diameter) / (c0.steelNumberList[0].lineBarNum[0] - 1);
                for (int j = 0; j < c0.steelNumberList[0].lineBarNum[0]; j++)
                {
                    oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                    oPoint.y = tempnum10 - sBar.Diameter * 0.5;
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 98, -1, curModel);
                    oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                    oPoint.y = -tempnum10 + sBar.Diameter * 0.5;
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 98, -1, curModel);
                }
                tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - c0.steelNumberList[0].lineBarNum[0] * sBar.Diameter) / (c0.steelNumberList[0].lineBarNum[0] - 1);
                for (int j = 1; j < c0.steelNumberList[0].lineBarNum[0] - 1; j++)
                {
                    oPoint.x = tempnum9 + sBar.Diameter * 0.5;
                    oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 98, -1, curModel);
                    oPoint.x = -tempnum9 - sBar.Diameter * 0.5;
                    oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 98, -1, curModel);
                }

                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * (-1) * 0.5 - baseGeometry.downflength + maskant + stirrupSBarModel.Diameter;
                // The down flange uses lineBarNum[2], and its split into outer and second rows
                // follows the same rules as in getMaxSteel.
                tempnum1 = tempnum4;
                tempnum2 = c0.steelNumberList[0].lineBarNum[2] - tempnum4;
                if (tempnum2 < 0) { tempnum1 = c0.steelNumberList[0].lineBarNum[2]; tempnum2 = 0; }
                if (tempnum2 > tempnum4) { tempnum2 = tempnum4; }
                if (tempnum2 == 1)
                {
                    if (tempnum1 > 2) { tempnum1 -= 1; tempnum2 += 1; }
                    else { tempnum2 = 0; }
                }
                // For layouts other than 0, second-row bars sit directly behind outer-row bars
                // and in symmetric pairs. An odd second row is possible only when the outer row
                // has a middle bar, so with an even outer row one bar is dropped.
                if (project0.unRegularSteelType != 0 && tempnum1 % 2 == 0 && tempnum2 % 2 != 0) { tempnum2 -= 1; }
                tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum1 * sBar.Diameter) / (tempnum1 - 1);
                for (int j = 0; j < tempnum1; j++)
                {
                    oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                    oPoint.y = tempnum10 + sBar.Diameter * 0.5;
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 1, -1, curModel);
                }
                // In layout 0, the second row is spaced evenly across the full width of its
                // own, one bar diameter plus the minimum spacing further in.
                if (project0.unRegularSteelType == 0)
                {
                    tempnum6 =
                        (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum2 * sBar.Diameter) / (tempnum2 - 1);
                    for (int j = 0; j < tempnum2; j++)
                    {
                        oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                        oPoint.y = tempnum10 + sBar.Diameter * 1.5 + c0.minColBarDist;
                        c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 1, -1, curModel);
                    }
                }
                else
                {
                    for (int j = 0; j < tempnum1; j++)
                    {
                        if ((j < tempnum2 / 2) || (j >= tempnum1 - tempnum2 / 2)
                            || (j == tempnum1 / 2 && tempnum2 % 2 != 0 && tempnum1 % 2 != 0))
                        {
                            oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                            oPoint.y = tempnum10 + sBar.Diameter * 1.5;
                            c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 1, -1, curModel);
                        }
                    }
                }
                // tempnum11 is the flange length left free for extra side bars. It is reduced when
                // a second row takes up depth, and for the non-0 layout the spacing is added
                // back because that row is not spaced off the first.
                if (tempnum2 <= 0)
                {
                    tempnum11 = (baseGeometry.downflength);
                }
                else
                {
                    tempnum11 = (baseGeometry.downflength - sBar.Diameter - c0.minColBarDist);
                    if (project0.unRegularSteelType != 0) { tempnum11 += c0.minColBarDist; }
                }
                // The extra-bar count uses the same rule as getMaxSteel, but the free length here
                // does not take off the outer row's diameter.
                tempnum3 = (int)(tempnum11 / c0.maxColBarDist);
                if (tempnum3 > 1)
                {
                    if (tempnum11 - (tempnum3 - 1) * ExtraBar.Diameter <= tempnum3 * c0.maxColBarDist)
                    {
                        tempnum3 -= 1;
                    }
                }

                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                // The free length is divided into n + 1 equal parts without subtracting bar
                // diameters. Each bar centre sits on a division point, shifted half a diameter
                // back toward the core; a length of 500 with 2 bars gives parts of 166.7.
                tempnum7 = (tempnum11) / (tempnum3 + 1);
                for (int j = 1; j <= tempnum3; j++)
                {
                    // In Check mode no extra bars are placed, although their count is still
                    // computed.
                    if (designType != DesignType.Check)
                    {
                        oPoint.x = tempnum9 + ExtraBar.Diameter * 0.5;
                        oPoint.y = tempnum10 - tempnum7 * j - ExtraBar.Diameter * (-0.5);

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                        oPoint.x = -tempnum9 - ExtraBar.Diameter * 0.5;
                        oPoint.y = tempnum10 - tempnum7 * j - ExtraBar.Diameter * (-0.5);

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                    }
                }

                // The up flange takes lineBarNum[1] and the x-width capacity tempnum4.
                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 + baseGeometry.upflength - maskant - stirrupSBarModel.Diameter;
                tempnum1 = tempnum4;
                tempnum2 = c0.steelNumberList[0].lineBarNum[1] - tempnum4;
                if (tempnum2 < 0) { tempnum1 = c0.steelNumberList[0].lineBarNum[1]; tempnum2 = 0; }
                if (tempnum2 > tempnum4) { tempnum2 = tempnum4; }
                if (tempnum2 == 1)
                {
                    if (tempnum1 > 2) { tempnum1 -= 1; tempnum2 += 1; }
                    else { tempnum2 = 0; }
                }
                if (project0.unRegularSteelType != 0 && tempnum1 % 2 == 0 && tempnum2 % 2 != 0) { tempnum2 -= 1; }
                tempnum6 = (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum1 * sBar.Diameter) / (tempnum1 - 1);
                for (int j = 0; j < tempnum1; j++)
                {
                    oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                    oPoint.y = tempnum10 - sBar.Diameter * 0.5;
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 4, -1, curModel);
                }
                if (project0.unRegularSteelType == 0)
                {
                    tempnum6 =
                        (baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum2 * sBar.Diameter) / (tempnum2 - 1);
                    for (int j = 0; j < tempnum2; j++)
                    {
                        oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                        oPoint.y = tempnum10 - sBar.Diameter * 1.5 - c0.minColBarDist;
                        c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 4, -1, curModel);
                    }
                }
                else
                {
                    for (int j = 0; j < tempnum1; j++)
                    {
                        if ((j < tempnum2 / 2) || (j >= tempnum1 - tempnum2 / 2)
                            || (j == tempnum1 / 2 && tempnum2 % 2 != 0 && tempnum1 % 2 != 0))
                        {
                            oPoint.x = tempnum9 + tempnum6 * j + sBar.Diameter * (j + 0.5);
                            oPoint.y = tempnum10 - sBar.Diameter * 1.5;
                            c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 4, -1, curModel);
                        }
                    }
                }
                if (tempnum2 <= 0)
                {
                    tempnum11 = (baseGeometry.upflength);
                }
                else
                {
                    tempnum11 = (baseGeometry.upflength - sBar.Diameter - c0.minColBarDist);
                    if (project0.unRegularSteelType != 0) { tempnum11 += c0.minColBarDist; }
                }
                tempnum3 = (int)(tempnum11 / c0.maxColBarDist);
                if (tempnum3 > 1)
                {
                    if (tempnum11 - (tempnum3 - 1) * ExtraBar.Diameter <= tempnum3 * c0.maxColBarDist)
                    {
                        tempnum3 -= 1;
                    }
                }

                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum7 = (tempnum11) / (tempnum3 + 1);
                for (int j = 1; j <= tempnum3; j++)
                {
                    if (designType != DesignType.Check)
                    {
                        oPoint.x = tempnum9 + ExtraBar.Diameter * 0.5;
                        oPoint.y = tempnum10 + tempnum7 * j + ExtraBar.Diameter * (-0.5);

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                        oPoint.x = -tempnum9 - ExtraBar.Diameter * 0.5;
                        oPoint.y = tempnum10 + tempnum7 * j + ExtraBar.Diameter * (-0.5);

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                    }
                }

                // The right flange takes lineBarNum[3], with capacity tempnum5 because its rows
                // run along the y width.
                tempnum9 = baseGeometry.updownwidth * 0.5 + baseGeometry.rightflength - maskant - stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum1 = tempnum5;
                tempnum2 = c0.steelNumberList[0].lineBarNum[3] - tempnum5;
                if (tempnum2 < 0) { tempnum1 = c0.steelNumberList[0].lineBarNum[3]; tempnum2 = 0; }
                if (tempnum2 > tempnum5) { tempnum2 = tempnum5; }
                if (tempnum2 == 1)
                {
                    if (tempnum1 > 2) { tempnum1 -= 1; tempnum2 += 1; }
                    else { tempnum2 = 0; }
                }
                if (project0.unRegularSteelType != 0 && tempnum1 % 2 == 0 && tempnum2 % 2 != 0) { tempnum2 -= 1; }
                tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum1 * sBar.Diameter) / (tempnum1 - 1);
                for (int j = 0; j < tempnum1; j++)
                {
                    oPoint.x = tempnum9 - sBar.Diameter * 0.5;
                    oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 2, -1, curModel);
                }
                if (project0.unRegularSteelType == 0)
                {
                    tempnum7 =
                        (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum2 * sBar.Diameter) / (tempnum2 - 1);
                    for (int j = 0; j < tempnum2; j++)
                    {
                        oPoint.x = tempnum9 - sBar.Diameter * 1.5 - c0.minColBarDist;
                        oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                        c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 2, -1, curModel);
                    }
                }
                else
                {
                    for (int j = 0; j < tempnum1; j++)
                    {
                        if ((j < tempnum2 / 2) || (j >= tempnum1 - tempnum2 / 2)
                            || (j == tempnum1 / 2 && tempnum2 % 2 != 0 && tempnum1 % 2 != 0))
                        {
                            oPoint.x = tempnum9 - sBar.Diameter * 1.5;
                            oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                            c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 2, -1, curModel);
                        }
                    }
                }
                if (tempnum2 <= 0)
                {
                    tempnum11 = (baseGeometry.rightflength);
                }
                else
                {
                    tempnum11 = (baseGeometry.rightflength - sBar.Diameter - c0.minColBarDist);
                    if (project0.unRegularSteelType != 0) { tempnum11 += c0.minColBarDist; }
                }
                tempnum3 = (int)(tempnum11 / c0.maxColBarDist);
                if (tempnum3 > 1)
                {
                    if (tempnum11 - (tempnum3 - 1) * ExtraBar.Diameter <= tempnum3 * c0.maxColBarDist)
                    {
                        tempnum3 -= 1;
                    }
                }

                // Right-flange extra bars are placed outward from the core's right inner face,
                // again shifted half a diameter back toward the core.
                tempnum9 = baseGeometry.updownwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum7 = (tempnum11) / (tempnum3 + 1);
                for (int j = 1; j <= tempnum3; j++)
                {
                    if (designType != DesignType.Check)
                    {
                        oPoint.x = tempnum9 + tempnum7 * j + ExtraBar.Diameter * (-0.5);
                        oPoint.y = tempnum10 - ExtraBar.Diameter * 0.5;

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                        oPoint.x = tempnum9 + tempnum7 * j + ExtraBar.Diameter * (-0.5);
                        oPoint.y = -tempnum10 + ExtraBar.Diameter * 0.5;

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                    }
                }

                // The left flange takes lineBarNum[4] with capacity tempnum5.
                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 - baseGeometry.leftflength + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum1 = tempnum5;
                tempnum2 = c0.steelNumberList[0].lineBarNum[4] - tempnum5;
                if (tempnum2 < 0) { tempnum1 = c0.steelNumberList[0].lineBarNum[4]; tempnum2 = 0; }
                if (tempnum2 > tempnum5) { tempnum2 = tempnum5; }
                if (tempnum2 == 1)
                {
                    if (tempnum1 > 2) { tempnum1 -= 1; tempnum2 += 1; }
                    else { tempnum2 = 0; }
                }
                if (project0.unRegularSteelType != 0 && tempnum1 % 2 == 0 && tempnum2 % 2 != 0) { tempnum2 -= 1; }
                tempnum7 = (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum1 * sBar.Diameter) / (tempnum1 - 1);
                for (int j = 0; j < tempnum1; j++)
                {
                    oPoint.x = tempnum9 + sBar.Diameter * 0.5;
                    oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                    c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 3, -1, curModel);
                }
                if (project0.unRegularSteelType == 0)
                {
                    tempnum7 =
                        (baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - tempnum2 * sBar.Diameter) / (tempnum2 - 1);
                    for (int j = 0; j < tempnum2; j++)
                    {
                        oPoint.x = tempnum9 + sBar.Diameter * 1.5 + c0.minColBarDist;
                        oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                        c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 3, -1, curModel);
                    }
                }
                else
                {
                    for (int j = 0; j < tempnum1; j++)
                    {
                        if ((j < tempnum2 / 2) || (j >= tempnum1 - tempnum2 / 2) || (j == tempnum1 / 2 && tempnum2 % 2 != 0 && tempnum1 % 2 != 0))
                        {
                            oPoint.x = tempnum9 + sBar.Diameter * 1.5;
                            oPoint.y = tempnum10 - tempnum7 * j - sBar.Diameter * (j + 0.5);
                            c0.setsteelbar(oS, sBar, oPoint, steelMaterial, 3, -1, curModel);
                        }
                    }
                }
                if (tempnum2 <= 0)
                {
                    tempnum11 = (baseGeometry.leftflength);
                }
                else
                {
                    tempnum11 = (baseGeometry.leftflength - sBar.Diameter - c0.minColBarDist);
                    if (project0.unRegularSteelType != 0) { tempnum11 += c0.minColBarDist; }
                }
                tempnum3 = (int)(tempnum11 / c0.maxColBarDist);
                if (tempnum3 > 1)
                {
                    if (tempnum11 - (tempnum3 - 1) * ExtraBar.Diameter <= tempnum3 * c0.maxColBarDist)
                    {
                        tempnum3 -= 1;
                    }
                }

                // These two assignments leave tempnum9 and tempnum10 equal to their values before
                // the loop, which the core block of the next pass relies on.
                tempnum9 = baseGeometry.updownwidth * (-1) * 0.5 + maskant + stirrupSBarModel.Diameter;
                tempnum10 = baseGeometry.leftrightwidth * 0.5 - maskant - stirrupSBarModel.Diameter;
                tempnum7 = (tempnum11) / (tempnum3 + 1);
                for (int j = 1; j <= tempnum3; j++)
                {
                    if (designType != DesignType.Check)
                    {
                        oPoint.x = tempnum9 - tempnum7 * j - ExtraBar.Diameter * (-0.5);
                        oPoint.y = tempnum10 - ExtraBar.Diameter * 0.5;

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                        oPoint.x = tempnum9 - tempnum7 * j - ExtraBar.Diameter * (-0.5);
                        oPoint.y = -tempnum10 + ExtraBar.Diameter * 0.5;

                        c0.setsteelbar(oS, ExtraBar, oPoint, steelMaterial, 99, -1, curModel);
                    }
                }

                // Both area checks use oS.area after all placements. In Check mode neither check
                // applies, so every scheme is kept.
                if (oS.area > tempAreaMax && designType != DesignType.Check)
                {
                    oS.isUsed = false;
                }
                if (oS.area < tempAreaMin && designType != DesignType.Check)
                {
                    oS.isUsed = false;
                }
                // An accepted scheme is split, stored as a copy and counted toward the 10000
                // limit.
                if (oS.isUsed)
                {
                    tempnum0 += 1;
                    c0.splitsteel(oS, curModel);
                    c0.sScheme.Add(oS.clone());
                }
                // A rejected scheme is handed to deleteSteelScheme.
                if (!oS.isUsed)
                {
                    c0.deleteSteelScheme(oS);
                }
                // The processed entry is removed whether it was accepted or not. Because getSteel
                // sorts the list by area, the next pass takes the next larger combination.
                c0.steelNumberList.RemoveAt(0);
            }
            // True means the accepted-scheme cap stopped the loop with entries left; false means
            // the list was emptied.
            if (c0.steelNumberList.Count > 0) return true;
            else return false;
        }
        /// <summary>
        /// Fills c0.steelNumberList with count combinations and then builds schemes from it.
        /// Enumeration runs only while the list is shorter than Macro.MAX_GET_NUMBER_NUM and
        /// earlier calls have not finished, resuming at the bar index stored in c0.lineBarNum[0].
        /// It returns false only when makeScheme empties the list and enumeration has finished;
        /// every other outcome returns true.
        /// </summary>
        public override bool getSteel(Project project0, UnitModel c0, Model curModel, double bestArea, double minArea, double maxArea)
        {
            bool isBreak;
            int i;
            int j;
            int k;
            int l;
            int o;
            int tempnum0;       //used to calculate the number of bars
            int tempnum1;
            double tempnum6;    //used to record the minimum steel area of a line
            double tempnum7;
            double tempnum8;

            RebarModel sBar = new RebarModel();

            // o counts the combinations added in this call. isBreak starts true, so when
            // enumeration is skipped the finished flag below is not set.
            o = 0;
            isBreak = true;
            if (c0.steelNumberList.Count < Macro.MAX_GET_NUMBER_NUM && !c0.getSteelNumberFinished)
            {
                // tempnum6 is the minimum steel area each flange end must carry, and tempnum7 and
                // tempnum8 bound the total area.
                tempnum6 = area * c0.minLineSteelPercent;
                tempnum7 = minArea;
                tempnum8 = maxArea;
                isBreak = false;
                // Starts at the bar index saved by an earlier call that hit the batch limit. The
                // indices refer to curModel.steelBarList.
                for (i = c0.lineBarNum[0]; i < curModel.steelBarList.Count; i++)
                {
                    if (isBreak) break;//please do not remove !!!
                    sBar = curModel.steelBarList[i];
                    //if diameter of bar is too small or too huge
                    if (sBar.Diameter < startSBarModel.Diameter || sBar.Diameter > endSBarModel.Diameter)
                    {
                        continue;
                    }
                    // Row capacities for this bar size across the x and y widths, as in
                    // getMaxSteel. Each flange end may hold up to two rows, hence the limits of
                    // twice these values below.
                    tempnum0 =
                        (int)((baseGeometry.updownwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                    tempnum1 =
                        (int)((baseGeometry.leftrightwidth - maskant * 2 - stirrupSBarModel.Diameter * 2 - sBar.Diameter * 2 - c0.minColBarDist) / (c0.minColBarDist + sBar.Diameter) + 2);
                    if (designType == DesignType.Check)
                    { //if is in the design type of Check
                        tempnum0 *= 2;
                        tempnum1 *= 2;
                    }
                    if (tempnum0 < 2 || tempnum1 < 2)
                    {
                        continue;
                    }
                    // Up-flange counts are skipped when they fall below the per-side minimum area
                    // or exceed two full rows. When a row holds at most two bars, odd counts are
                    // skipped in every mode.
                    for (j = upStartSBarCount; j <= upEndSBarCount; j++)
                    {
                        if (j * sBar.Area < tempnum6 && designType != DesignType.Check)
                        {
                            continue;
                        }
                        if (j > tempnum0 * 2 && designType != DesignType.Check)
                        {
                            continue;
                        }
                        if (tempnum0 <= 2 && j % 2 == 1)
                        {
                            continue;
                        }
                        // Down-flange counts use the same filters as the up flange.
                        for (k = downStartSBarCount; k <= downEndSBarCount; k++)
                        {
                            if (k * sBar.Area < tempnum6 && designType != DesignType.Check)
                            {
                                continue;
                            }
                            if (k > tempnum0 * 2 && designType != DesignType.Check)
                            {
                                continue;
                            }
                            if (tempnum0 <= 2 && k % 2 == 1)
                            {
                                continue;
                            }
                            // tdSame forces the down count to equal the up count. allSame does the
                            // same here and then ties right to down and left to right below, so
                            // all four ends match.
                            if (baseGeometry.tdSame && k != j && designType != DesignType.Check)
                            {
                                continue;
                            }
                            if (baseGeometry.allSame && k != j && designType != DesignType.Check)
                            {
                                continue;
                            }
                            // Right-flange counts take their capacity from the y width (tempnum1).
                            for (l = rightStartSBarCount; l <= rightEndSBarCount; l++)
                            {
                                if (baseGeometry.allSame && k != l && designType != DesignType.Check)
                                {
                                    continue;
                                }
                                if (l * sBar.Area < tempnum6 && designType != DesignType.Check)
                                {
                                    continue;
                                }
                                if (l > tempnum1 * 2 && designType != DesignType.Check)
                                {
                                    continue;
                                }
                                if (tempnum1 <= 2 && l % 2 == 1)
                                {
                                    continue;
                                }
                                // Left-flange counts; lrSame ties them to the right count.
                                for (int m = leftStartSBarCount; m <= leftEndSBarCount; m++)
                                {
                                    if (baseGeometry.allSame && m != l && designType != DesignType.Check)
                                    {
                                        continue;
                                    }
                                    if (baseGeometry.lrSame && m != l && designType != DesignType.Check)
                                    {
                                        continue;
                                    }
                                    if (m * sBar.Area < tempnum6 && designType != DesignType.Check)
                                    {
                                        continue;
                                    }
                                    if (m > tempnum1 * 2 && designType != DesignType.Check)
                                    {
                                        continue;
                                    }
                                    if (tempnum1 <= 2 && m % 2 == 1)
                                    {
                                        continue;
                                    }
                                    // Core count per side, which may not exceed the row capacity
                                    // in either direction.
                                    for (int n = centralStartSBarCount; n <= centralEndSBarCount; n++)
                                    {
                                        SteelNumberModel tempsNumber = new SteelNumberModel();
                                        if ((n > tempnum1 || n > tempnum0) && designType != DesignType.Check) continue;
                                        // A core ring with n bars per side has 4n - 4 bars,
                                        // because the corners are shared. Example: n = 3 and four
                                        // flange counts of 4 give 12 - 4 + 16 = 24 bars, times the
                                        // bar area.
                                        tempsNumber.area = (n * 4 - 4 + j + k + l + m) * sBar.Area;
                                        if (tempsNumber.area > tempnum8 && designType != DesignType.Check) continue;
                                        if (tempsNumber.area < tempnum7 && designType != DesignType.Check) continue;
                                        // Slot order is 0 core, 1 up, 2 down, 3 right, 4 left, the
                                        // same order makeScheme reads them in.
                                        tempsNumber.lineBarNum[0] = n;
                                        tempsNumber.lineBarNum[1] = j;
                                        tempsNumber.lineBarNum[2] = k;
                                        tempsNumber.lineBarNum[3] = l;
                                        tempsNumber.lineBarNum[4] = m;
                                        // The entry stores the bar's index, not the bar itself.
                                        tempsNumber.aBar = i;
                                        o++;
                                        c0.steelNumberList.Add(tempsNumber.clone());
                                    }
                                }
                            }
                        }
                    }
                    // The batch limit is checked only after a whole bar size has been enumerated,
                    // so one call can add more than 10000 entries. The saved index makes the next
                    // call resume at the following bar size.
                    if (o >= 10000)
                    {
                        c0.lineBarNum[0] = (i + 1); isBreak = true; break;
                    }
                }
            }
            // Reaching the end of the bar list without hitting the limit marks enumeration
            // finished, so later calls skip it.
            if (!isBreak)
            {
                c0.getSteelNumberFinished = true;
            }
            // Sorted by ascending area so makeScheme tries the lightest combinations first.
            // Entries left over from a previous call are re-sorted together with the new ones.
            c0.steelNumberList = c0.steelNumberList.OrderBy(o1 => o1.area).ToList();
            // A false from makeScheme, meaning the list was emptied, ends the search only once
            // enumeration has finished; otherwise the next call can enumerate more.
            if (!makeScheme(project0, c0, curModel))
            {
                if (c0.getSteelNumberFinished == true)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sets the reference offset to half the left-minus-right flange length in x and half the
        /// down-minus-up length in y, then passes it to baseGeometry.alternatePointCoordinate.
        /// Example: left 300 and right 100 give x = 100, and equal up and down flanges give y = 0.
        /// </summary>
        public override bool getCenterDelta()
        {
            centerDelta.x = 0;
            centerDelta.y = 0;
            centerDelta.z = 0;
            //根据几何参数确定中心点
            centerDelta.x = 0.5 * (baseGeometry.leftflength - baseGeometry.rightflength);
            centerDelta.y = 0.5 * (baseGeometry.downflength - baseGeometry.upflength);
            baseGeometry.alternatePointCoordinate(centerDelta);
            return true;
        }
        /// <summary>
        /// Derives each side's count range from the geometry and the model's spacing limits. Start
        /// counts use the largest allowed bar at the maximum spacing, rounded up. End counts use
        /// the smallest bar at the minimum spacing, truncated.
        /// </summary>
        public override void setRebarCount(Model curModel)
        {
            {
                double diameter = startSBarModel.Diameter;
                double diameter2 = endSBarModel.Diameter;              //钢筋直径
                // The stirrup diameter and cover are floored at 6 and 10 for this estimate only;
                // the fields themselves are not changed.
                double maxDiameter = stirrupSBarModel.Diameter > 6 ? stirrupSBarModel.Diameter : 6;        //箍筋直径,至少6mm
                double maxMaskant = maskant > 10 ? maskant : 10;       //保护层至少10mm
                double b = baseGeometry.updownwidth;        //边长
                // Example: width 400, cover 30, stirrup 8, bars 16 and 28, spacings 50 and 200.
                // Start = ceil((400 - 60 - 16 - 56 - 200) / 228 + 2) = ceil(2.30) = 3, and end =
                // (int)((400 - 60 - 16 - 32 - 50) / 66 + 2) = 5.
                upStartSBarCount =
                    (int)Math.Ceiling((b - maxMaskant * 2 - maxDiameter * 2 - diameter2 * 2 - curModel.maxColBarDist) / (diameter2 + curModel.maxColBarDist) + 2);
                upEndSBarCount =
                    (int)((b - maxMaskant * 2 - maxDiameter * 2 - diameter * 2 - curModel.minColBarDist) / (diameter + curModel.minColBarDist) + 2);
                // Both bounds are floored at 2, and the end bound is doubled to allow a second
                // row.
                upEndSBarCount = (upEndSBarCount < 2 ? 2 : upEndSBarCount) * 2;
                upStartSBarCount = upStartSBarCount < 2 ? 2 : upStartSBarCount;
                // Up and down share one range, as do left and right below, because each pair spans
                // the same width.
                downStartSBarCount = upStartSBarCount;
                downEndSBarCount = upEndSBarCount;

                b = baseGeometry.leftrightwidth;        //边长
                leftStartSBarCount =
                    (int)Math.Ceiling((b - maxMaskant * 2 - maxDiameter * 2 - diameter2 * 2 - curModel.maxColBarDist) / (diameter2 + curModel.maxColBarDist) + 2);
                leftEndSBarCount =
                    (int)((b - maxMaskant * 2 - maxDiameter * 2 - diameter * 2 - curModel.minColBarDist) / (diameter + curModel.minColBarDist) + 2);
                leftEndSBarCount = (leftEndSBarCount < 2 ? 2 : leftEndSBarCount) * 2;
                leftStartSBarCount = leftStartSBarCount < 2 ? 2 : leftStartSBarCount;

                rightStartSBarCount = leftStartSBarCount;
                rightEndSBarCount = leftEndSBarCount;
                // The core range uses the narrower width, because its count applies in both
                // directions, and it is not doubled.
                b = baseGeometry.leftrightwidth > baseGeometry.updownwidth ? baseGeometry.updownwidth : baseGeometry.leftrightwidth;  //边长取两边宽度中较小者
                centralStartSBarCount =
                    (int)Math.Ceiling((b - maxMaskant * 2 - maxDiameter * 2 - diameter2 * 2 - curModel.maxColBarDist) / (diameter2 + curModel.maxColBarDist) + 2);
                centralStartSBarCount = centralStartSBarCount < 2 ? 2 : centralStartSBarCount;
                centralEndSBarCount =
                    (int)((b - maxMaskant * 2 - maxDiameter * 2 - diameter * 2 - curModel.minColBarDist) / (diameter + curModel.minColBarDist) + 2);
                centralEndSBarCount = centralEndSBarCount < 2 ? 2 : centralEndSBarCount;

                // Check mode widens every range: start counts drop to 2 and end counts double
                // again. Flange ends can then reach four times the single-row capacity, and the
                // core twice.
                if (designType == DesignType.Check)
                {
                    centralStartSBarCount = 2;
                    centralEndSBarCount *= 2;
                    upStartSBarCount = 2;
                    upEndSBarCount *= 2;
                    downStartSBarCount = upStartSBarCount;
                    downEndSBarCount = upEndSBarCount;
                    leftStartSBarCount = 2;
                    leftEndSBarCount *= 2;
                    rightStartSBarCount = leftStartSBarCount;
                    rightEndSBarCount = leftEndSBarCount;
                }
            }
        }
    }
}
