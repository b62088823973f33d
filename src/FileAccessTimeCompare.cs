/*
 * Sorts backstage recent-document entries by the DateTime held in each entry's Data, earliest
 * first.
 */
using System;
using System.Collections;
namespace ValvoTec {
    public class FileAccessTimeCompare : IComparer {
        public int Compare(Object a, Object b) {
            try {
                BCGSoft.Controls.BackstageView.BackstageRecentDocumentDef Xa = (BCGSoft.Controls.BackstageView.BackstageRecentDocumentDef)a;
                BCGSoft.Controls.BackstageView.BackstageRecentDocumentDef Xb = (BCGSoft.Controls.BackstageView.BackstageRecentDocumentDef)b;
                DateTime timeA = (DateTime)Xa.Data;
                DateTime timeB = (DateTime)Xb.Data;
                return (timeA.CompareTo(timeB));
            } catch (Exception) {
                return 0;
            }
        }
    }
}
