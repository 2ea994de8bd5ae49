/*
 * Checks, starts and stops one Windows service through ServiceController and reports every outcome
 * as a bool, never as an exception. Start and stop share ZmenitStav, which opens a fresh
 * controller for each call, runs the given action and then blocks until the target status is
 * reached. The status check is read-only and can be called at any time.
 */
namespace QuaviVel.Konfigurator
{
    using System;
    using System.ServiceProcess;

    /// <summary>
    /// Operace se službou klienta.
    /// </summary>
    public class ObsluhaSluzby
    {
        private const string NazevSluzby = "MediDat";

        /// <summary>
        /// Vrací true, pokud služba běží.
        /// </summary>
        public bool KontrolaSluzby()
        {
            try
            {
                using (ServiceController sluzba = new ServiceController(NazevSluzby))
                {
                    return sluzba.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception)
            {
                // Any exception here gives false, including a service that is not installed, so
                // callers cannot tell a missing service from a stopped one.
                return false;
            }
        }

        /// <summary>
        /// Spustí službu a počká, až poběží.
        /// </summary>
        public bool SpustitSluzbu()
        {
            return ZmenitStav(sluzba => sluzba.Start(), ServiceControllerStatus.Running);
        }

        /// <summary>
        /// Zastaví službu a počká, až se zastaví.
        /// </summary>
        public bool ZastavitSluzbu()
        {
            return ZmenitStav(sluzba => sluzba.Stop(), ServiceControllerStatus.Stopped);
        }

        private bool ZmenitStav(Action<ServiceController> akce, ServiceControllerStatus cil)
        {
            try
            {
                using (ServiceController sluzba = new ServiceController(NazevSluzby))
                {
                    akce(sluzba);
                    // If the status is not reached within 30 seconds, WaitForStatus throws a
                    // timeout exception that the catch below turns into false, even though Start
                    // or Stop was already issued and may still complete later.
                    sluzba.WaitForStatus(cil, TimeSpan.FromSeconds(30));
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
