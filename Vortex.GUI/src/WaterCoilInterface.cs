/*
 * Exposes a native water-coil calculation to managed code: an external function is bound from a
 * DLL, and a wrapper asserts security permission and forwards its twenty by-reference arguments to
 * it unchanged. Results come back only through those same referenced variables, including an
 * integer error code; the wrapper neither returns a value nor checks that code.
 */
namespace Vortex.GUI
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    using Vortex.Biz;
    using System.Security.Permissions;
    using System.Globalization;


    /// <summary>
    /// Each ref parameter is marshalled as a pointer to the caller's variable, so the native side
    /// can read inputs and overwrite outputs in place; arguments match by position, so their order
    /// and types must stay identical to the DLL export. SetLastError lets Marshal.GetLastWin32Error
    /// read the native error after the call.
    /// </summary>
    public class WaterCoilInterface
    {
        /// <param name="Tdb_air_out">ref double</param>
        /// <param name="Twb_air_out">ref double</param>
        /// <param name="T_water_out">ref double</param>
        /// <param name="Err">Error ref Int32</param>
        [System.Runtime.InteropServices.DllImport("WaterCoilInterface.dll", EntryPoint= "RunWaterCoil", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern void RunWaterCoil(
             ref double Vel_face,
             ref double Tdb_air_in,
             ref double Twb_air_in,
             ref double P_air_in,
             ref double F_fouling,
             ref double Surf_eff,
             ref double FPI,
             ref double T_water_in,
             ref double DT_water,
             ref double Q_water_in,
             ref int Fluid_ID,
             ref double CONC,
             ref double Cap_total,
             ref double Cap_sensible,
             ref double DP_air,
             ref double DP_water,
             ref double Tdb_air_out,
             ref double Twb_air_out,
             ref double T_water_out,
             ref int Err);

        /// <summary>
        /// The Assert stops code access security stack walks at this method, so callers further up
        /// are not checked for the unmanaged-code permission the native call demands.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Assert,
            Unrestricted = true)]
        public static void RunWaterCoilVortex(
            ref double pVel_face,
            ref double pTdb_air_in,
            ref double pTwb_air_in,
            ref double pP_air_in,
            ref double pF_fouling,
            ref double pSurf_eff,
            ref double pFPI,
            ref double pT_water_in,
            ref double pDT_water,
            ref double pQ_water_in,
            ref int pFluid_ID,
            ref double pCONC,
            ref double pCap_total,
            ref double pCap_sensible,
            ref double pDP_air,
            ref double pDP_water,
            ref double pTdb_air_out,
            ref double pTwb_air_out,
            ref double pT_water_out,
            ref int pErr)
        {

            CultureInfo.CreateSpecificCulture("pt-BR");

            // Every variable is forwarded by reference in the declared order, so values the native
            // code writes land directly in the caller's variables; pErr is left for the caller to
            // inspect.
            RunWaterCoil(
                ref pVel_face,
                ref pTdb_air_in,
                ref pTwb_air_in,
                ref pP_air_in,
                ref pF_fouling,
                ref pSurf_eff,
                ref pFPI,
                ref pT_water_in,
                ref pDT_water,
                ref pQ_water_in,
                ref pFluid_ID,
                ref pCONC,
                ref pCap_total,
                ref pCap_sensible,
                ref pDP_air,
                ref pDP_water,
                ref pTdb_air_out,
                ref pTwb_air_out,
                ref pT_water_out,
                ref pErr
                );

        }

    }
}
