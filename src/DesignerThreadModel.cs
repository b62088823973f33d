/*
 * Holds the state shared between a calculation on one thread and code that polls it from another:
 * a finished flag, an integer progress value and two text buffers. Each of these four values has
 * its own mutex, and every accessor copies or changes its value only while holding that mutex. The
 * project and model references are set once in the constructor and are not locked.
 */
using System.Windows.Forms;

namespace ValvoTec
{
    public class DesignerThreadModel
    {
        /// <summary>
        /// One lock per value, so a progress update never waits on a text append, or the reverse.
        /// </summary>
        private System.Threading.Mutex calInfoLock = new System.Threading.Mutex();
        private System.Threading.Mutex otherInfoLock = new System.Threading.Mutex();
        private System.Threading.Mutex progressLock = new System.Threading.Mutex();
        private System.Threading.Mutex statusLock = new System.Threading.Mutex();

        public string calInfo;
        public string otherInfo;
        public int calProgress;
        public bool finished;      
        public Project curProject;
        public UnitModel um0;
        public Model curModel;

        /// <summary>
        /// Starts unfinished, at progress 0, with both texts empty rather than null, so the first
        /// append builds on an empty string.
        /// </summary>
        public DesignerThreadModel(Project p_, UnitModel c0_, Model model_)
        {
            curProject = p_;
            um0 = c0_;
            curModel = model_;
            calProgress = 0;
            finished = false;
            calInfo = "";
            otherInfo = "";
        }

        public bool getStatus()
        {
            statusLock.WaitOne();
            bool tmp_ = finished;
            statusLock.ReleaseMutex();
            return tmp_;
        }

        public void setStatus(bool newStatus)
        {
            statusLock.WaitOne();
            finished = newStatus;
            statusLock.ReleaseMutex();
        }

        public int getProgress()
        {
            progressLock.WaitOne();
            int tmp_ = calProgress;
            progressLock.ReleaseMutex();
            return tmp_;
        }

        public void setProgress(int newProgress)
        {
            progressLock.WaitOne();
            calProgress = newProgress;
            progressLock.ReleaseMutex();
        }

        public void setProgress(double newProgress)
        {
            progressLock.WaitOne();
            // The cast truncates toward zero, so 42.9 is stored as 42.
            calProgress = (int)newProgress;
            progressLock.ReleaseMutex();
        }

        public string getCalInfo()
        {
            calInfoLock.WaitOne();
            string tmp = calInfo;
            calInfoLock.ReleaseMutex();
            return tmp;
        }

        public void setCalInfo(string strInfo)
        {
            calInfoLock.WaitOne();
            calInfo = strInfo;
            calInfoLock.ReleaseMutex();
        }

        public void appendCalInfo(string strInfo)
        {
            calInfoLock.WaitOne();
            // The read and the concatenation happen under the same lock, so two appends from
            // different threads cannot drop one another's text.
            calInfo += strInfo;
            calInfoLock.ReleaseMutex();
        }

        public string getOtherInfo()
        {
            otherInfoLock.WaitOne();
            string tmp = otherInfo;
            otherInfoLock.ReleaseMutex();
            return tmp;
        }

        public void setOtherInfo(string strInfo)
        {
            otherInfoLock.WaitOne();
            otherInfo = strInfo;
            otherInfoLock.ReleaseMutex();
        }

        public void appentOtherInfo(string strInfo)
        {
            otherInfoLock.WaitOne();
            // Like appendCalInfo, but for the otherInfo buffer under its own lock.
            otherInfo += strInfo;
            otherInfoLock.ReleaseMutex();
        }
    }
}
