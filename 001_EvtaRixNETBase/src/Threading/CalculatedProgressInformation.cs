using System;

namespace EvtaRix.NET.Base.Threading
{
    /// <summary>
    /// represents an progress percentage value where the users sets the progress during an operation,
    /// you not not need to deal with percentages, just with progress multiplicities, this progessinfo
    /// object is capable of calculating the percentage value based on the progress multiplicites and initial
    /// percentage.
    /// 
    /// PercentProgress is never over 100!
    /// </summary>
    public class CalculatedProgressInformation : IProgressInformation
    {
        /// <summary>
        /// Goes through SetProgressInformation so that maximum and divider are checked to be at
        /// least 1.
        /// </summary>
        public CalculatedProgressInformation(int initialPercentProgress, int current, int maximum, int divider, object userState)
        {
            this.InitialPercentProgress = initialPercentProgress;
            SetProgressInformation(current, maximum, divider, userState);
        }

        public int InitialPercentProgress { get; set; }

        public int Current { get; set; }

        public int Maximum { get; set; }

        public double Divider { get; set; }

        /// <summary>
        /// This overload changes only Current and UserState. Maximum and Divider keep their earlier
        /// values, and nothing is validated.
        /// </summary>
        public void SetProgressInformation(int current, object userState)
        {
            this.Current = current;
            this.UserState = userState;
        }

        public void SetProgressInformation(int current, int maximum, int divider, object userState)
        {
            // Maximum and Divider are divisors in GetProgress. Zero would produce infinity or NaN,
            // which Convert.ToInt32 rejects with OverflowException. Their public setters bypass
            // this check.
            if (maximum < 1)
            {
                throw new ArgumentException("Maximum should be greater than 0.");
            }

            if (divider < 1)
            {
                throw new ArgumentException("Divider should be greater than 0.");
            }

            this.Current = current;
            this.Maximum = maximum;
            this.Divider = divider;
            this.UserState = userState;
        }

        private int GetProgress()
        {
            // Example: Initial 20, Current 3, Maximum 4, Divider 2 gives (3/4)/2 = 0.375, and 37.5
            // rounds to even, giving 38, for 58 in total. The divider scales full completion down
            // to 100/Divider points.
            double multiplicities = (Convert.ToDouble(Current) / Convert.ToDouble(Maximum)) / Divider;
            int retVal = InitialPercentProgress + Convert.ToInt32(multiplicities * 100);

            // Capped at 100 only; a negative Current or InitialPercentProgress can give a value
            // below 0.
            if (retVal > 100)
            {
                retVal = 100;
            }

            return retVal;
        }

        public int PercentProgress
        {
            get { return GetProgress(); }
        }

        public object UserState { get; set; }
    }
}
