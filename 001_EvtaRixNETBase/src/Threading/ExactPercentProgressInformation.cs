namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// represents a progress percentage value, which is a int containing the exact percentage you have pass in the constructor.
    /// </summary>
    public class ExactPercentProgressInformation : IProgressInformation
    {
        public ExactPercentProgressInformation(int percentProgress, object userState)
        {
            this.SetProgress(percentProgress, userState);
        }

        /// <summary>
        /// Stored exactly as given, with no range check. Unlike CalculatedProgressInformation,
        /// values above 100 are not capped.
        /// </summary>
        public void SetProgress(int percentProgress, object userState)
        {
            this.PercentProgress = percentProgress;
            this.UserState = userState;
        }

        public int PercentProgress { get; set; }

        public object UserState { get; set; }
    }
}
