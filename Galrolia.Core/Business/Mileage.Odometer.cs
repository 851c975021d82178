using System.Globalization;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>Odometer mileages: a reading of a vehicle's odometer, paid for the distance since the previous reading.</summary>
    public partial class Mileage
    {
        float odometerDistance;

        /// <summary>The odometer reading entered (raises "OdometerDistance").</summary>
        public float OdometerDistance
        {
            get { return odometerDistance; }
            set { SetProperty(ref odometerDistance, value); }
        }

        /// <summary>When the previous reading of the vehicle was recorded, as shown.</summary>
        public string OdometerDate { get; set; }

        /// <summary>The reading is entered, above the previous one, with a vehicle, and there is something to save.</summary>
        public bool CanSaveOdometer => Vehicle != null && OdometerDistance > 0 && (IsNew ? OdometerDistance > Vehicle.LastMileage : IsChanged);

        /// <summary>The distance driven since the previous reading.</summary>
        public double OdometerDrivenDistance => Vehicle == null ? 0d : System.Math.Max(0d, OdometerDistance - Vehicle.LastMileage);

        /// <summary>Throws a <see cref="ValidationException"/> while no vehicle is chosen or the reading is not above the previous one.</summary>
        public void TryValidateOdometer()
        {
            if (Vehicle == null)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Vehicle), "Please choose a vehicle.");
            }
            if (OdometerDistance <= 0)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Odometer), "Please enter the odometer reading.");
            }
            if (IsNew && OdometerDistance <= Vehicle.LastMileage)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Odometer),
                    Labels.GetLoggedUserLabel(Labels.LabelEnum.OdometerErrorMesg) + " (" + Vehicle.LastMileage.ToString(CultureInfo.InvariantCulture) + ")");
            }
        }

        /// <summary>
        /// Records the reading on the server (a new one, or the change of a stored one). The
        /// server pays the distance since the vehicle's previous reading; the stored odometer
        /// replaces the local values and the vehicle's last reading becomes this one. A new
        /// odometer joins the business expenses when <paramref name="addToList"/> is true.
        /// </summary>
        public async Task RecordOdometerAsync(bool addToList)
        {
            TryValidateOdometer();
            MileageData data = MileageData.From(this);
            System.Collections.Generic.List<Receipt> added = NewReceipts();
            Mileage stored = IsNew
                ? await ApiClient.Instance.PostAsync<Mileage>("mileage/odometers", data).ConfigureAwait(false)
                : await ApiClient.Instance.PutAsync<Mileage>("mileage/odometers/" + Id, data).ConfigureAwait(false);
            CopyFromStored(stored);
            await UploadNewReceiptsAsync(added).ConfigureAwait(false);
            Vehicle vehicle = Vehicle;
            if (vehicle != null && OdometerDistance >= vehicle.LastMileage)
            {
                vehicle.LastMileage = OdometerDistance;
                vehicle.DateLastValidMileage = Date?.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            if (addToList && !LoggedUser.Instance.BusinessExpenses.Contains(this))
            {
                LoggedUser.Instance.BusinessExpenses.Insert(0, this);
            }
        }

        /// <summary>For a stored odometer: the vehicle's reading before this one (what its distance is counted from).</summary>
        public async Task FetchPreviousRecordedOdometer()
        {
            if (IsNew) return;
            PreviousOdometer previous = await ApiClient.Instance.GetAsync<PreviousOdometer>("mileage/odometers/" + Id + "/previous").ConfigureAwait(false);
            Vehicle vehicle = Vehicle;
            if (previous == null || vehicle == null) return;
            vehicle.LastMileage = previous.LastMileage;
            vehicle.DateLastValidMileage = previous.DateLastValidMileage;
            OdometerDate = previous.DateLastValidMileage;
        }

        /// <summary>Whether the server lets the odometer be deleted (the vehicle's latest reading, on no report).</summary>
        public async Task<bool> CanDeleteOdometerAsync()
        {
            if (IsNew) return false;
            CanDeleteAnswer answer = await ApiClient.Instance.GetAsync<CanDeleteAnswer>("mileage/odometers/" + Id + "/can-delete").ConfigureAwait(false);
            return answer?.CanDelete ?? false;
        }

        /// <summary>Deletes the odometer on the server and takes it out of the business expenses.</summary>
        public async Task DeleteOdometerAsync()
        {
            if (!IsNew)
            {
                await ApiClient.Instance.DeleteAsync("mileage/odometers/" + Id).ConfigureAwait(false);
                Vehicles.Reset();
            }
            LoggedUser.Instance.BusinessExpenses.Remove(this);
        }

        /// <summary>
        /// Leaves the odometer screen without saving: a new odometer is taken out of the business
        /// expenses; a changed stored one takes the server's values again.
        /// </summary>
        public async Task CancelOdometerAsync()
        {
            if (IsNew)
            {
                LoggedUser.Instance.BusinessExpenses.Remove(this);
                return;
            }
            if (IsChanged)
            {
                Mileage stored = await ApiClient.Instance.GetAsync<Mileage>("expenses/" + Id).ConfigureAwait(false);
                CopyFromStored(stored);
            }
        }

        class PreviousOdometer
        {
            public float LastMileage { get; set; }
            public string DateLastValidMileage { get; set; }
        }

        class CanDeleteAnswer
        {
            public bool CanDelete { get; set; }
        }
    }
}
