/*
 * Sums HostReservationInfo records for one host and group into a single running total. The
 * constructor takes the names from the first record and folds that record in. Each later record is
 * added through the public AccumulateReservationUsageInfo.
 */
using WellaNor.VMPS.Model;

namespace WellaNor.Web.Model
{
    public class HostReservationInfoRollup
    {
        private readonly string _hostName;
        private readonly string _groupName;
        private readonly HostReservationInfo _usageInfo = new HostReservationInfo();

        public HostReservationInfoRollup(HostReservationInfo reservationUsageInfo)
        {
            _hostName = reservationUsageInfo.HostName;
            _groupName = reservationUsageInfo.GroupName;
            AccumulateReservationUsageInfo(reservationUsageInfo, true);
        }

        public string GroupName
        {
            get { return _groupName; }
        }

        public string HostName
        {
            get { return _hostName; }
        }

        public HostReservationInfo UsageInfo
        {
            get { return _usageInfo; }
        }

        public void AccumulateReservationUsageInfo(HostReservationInfo reservationUsageInfo)
        {
            AccumulateReservationUsageInfo(reservationUsageInfo, false);
        }

        protected void AccumulateReservationUsageInfo(HostReservationInfo reservationUsageInfo, bool first)
        {
            // The VM quota is summed only while both the total and the new value are positive. Any
            // non-positive value sets it to 0, and it then stays 0: quotas 5, 3, 0, 4 give totals
            // 5, 8, 0, 0. The first record's quota is taken as is.
            if (first || (_usageInfo.VirtualMachineQuota > 0 && reservationUsageInfo.VirtualMachineQuota > 0))
            {
                _usageInfo.VirtualMachineQuota += reservationUsageInfo.VirtualMachineQuota;
            }
            else
            {
                _usageInfo.VirtualMachineQuota = 0;
            }
            
            _usageInfo.UsedPowerOnVMQuota += reservationUsageInfo.UsedPowerOnVMQuota;

            // A record with no memory size, or no storage size, leaves those totals untouched,
            // including their used amounts.
            if (reservationUsageInfo.MemoryInMB > 0)
            {
                _usageInfo.MemoryInMB += reservationUsageInfo.MemoryInMB;
                _usageInfo.UsedMemoryMB += reservationUsageInfo.UsedMemoryMB;
            }
         
            if (reservationUsageInfo.StorageInGB > 0)
            {
                _usageInfo.StorageInGB += reservationUsageInfo.StorageInGB;
                _usageInfo.AllocatedStorageGB += reservationUsageInfo.AllocatedStorageGB;
                _usageInfo.UsedStorageGB += reservationUsageInfo.UsedStorageGB;
                // Percentages are recomputed from the running sums, not averaged: 100 GB with 40
                // used plus 300 GB with 200 used gives 240 of 400, so 60 percent.
                _usageInfo.PercentStorageUsed = _usageInfo.StorageInGB > 0
                                                    ? (int)(_usageInfo.UsedStorageGB*100/_usageInfo.StorageInGB)
                                                    : 0;
                _usageInfo.StorageSavingsGB = _usageInfo.AllocatedStorageGB - _usageInfo.UsedStorageGB;
                // With 500 GB allocated and 240 used, savings are 260 and efficiency is
                // 260*100/500 = 52.
                _usageInfo.PercentageSpaceEfficiency = _usageInfo.AllocatedStorageGB > 0
                                                           ? _usageInfo.StorageSavingsGB*100/_usageInfo.AllocatedStorageGB
                                                           : 0;
            }
        }

        public override string ToString()
        {
            return _usageInfo.ToString();
        }
    }
}
