using System.Collections.Generic;

namespace Galrolia.Core.Business
{
    /// <summary>Settings of mileages, odometers, allowances and attendees.</summary>
    public partial class Preferences
    {
        /// <summary>The user may enter mileages.</summary>
        public bool CanCreateMileage { get; set; }

        /// <summary>The user may enter allowances (per diem).</summary>
        public bool CanCreateAllowance { get; set; }

        /// <summary>More days than this in one allowance ask for a confirmation (0: no limit).</summary>
        public int ALLDaysLimit { get; set; }

        /// <summary>The meal, lodging and other flags the company's allowance form shows (Breakfast, Lunch, Dinner, Lodging, WorkNight, Info, Indicator7..10).</summary>
        public List<string> ALLIndicators { get; set; } = new List<string>();

        /// <summary>The attendee kinds the attendee picker offers, in order (names of ChooseAttendeeTypeEnum).</summary>
        public List<string> ATTAttendeeTypes { get; set; } = new List<string>();

        /// <summary>The user's one-way commuting distance (home to office), taken off business mileages.</summary>
        public double MILCommutingDistance { get; set; }
    }
}
