/*
 * Two lookup helpers: one finds a joint by exact name in a list, the other maps a height to a
 * 1-based story index using a tolerance of one unit.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BCGSoft.ControlBars;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.BackstageView;
using BV = BCGSoft.Visualization;
using BCGSoft.Controls.Grid;
using netDxf; 
using SAP2000v1;
using ETABSv1;
using System.Windows;
using Microsoft.Win32;
using Drawing = System.Drawing;

namespace ValvoTec
{
    public partial class ValvoTec : Form
    {

        private PELTARO_Joint GetJointByName(string sName, List<PELTARO_Joint> m_JointList)
        {
            // Linear scan that returns the first joint whose name matches exactly and
            // case-sensitively.
            foreach (PELTARO_Joint jl in m_JointList)
                if (jl.m_Name == sName)
                    return jl;

            // When nothing matches, a fresh default joint is returned instead of null.
            return new PELTARO_Joint();
        }

        private int GetSAPStoryNum(double H, List<double> Heights)
        {
            // Index i is one ahead of the list position, so Heights {0,3,6} with H=3.4 matches
            // Heights[1] and returns 2.
            for (int i = 1; i < Heights.Count; i++)
                if (Math.Abs(H - Heights[i - 1]) < 1)
                    return i;
            // With no match the story count is returned, and an empty list gives 0.
            return Heights.Count;
        }
    }
}
