/* Stand-in for WaterCoilInterface.dll, the maker's native water-coil rating library, which can't be had here.
 *
 * RunWaterCoil rates one water coil by a plain energy balance: an air-side and a water-side heat transfer
 * coefficient from face velocity, FPI and water velocity, a dry (sensible) and a wet (enthalpy) effectiveness of a
 * counterflow coil, and the larger of the two as the coil's capacity (cooling), or the dry one (heating).
 * The coil geometry (rows, tubes per row, circuits, tube length, face area) is read from the coil data file the
 * program makes current before each call: DadosProjetos/trocador_atual.txt beside this library (key=value lines).
 *
 * Units: Vel_face m/s; Tdb/Twb/T_water degC; P_air_in kPa; F_fouling m2K/W; Surf_eff fraction; DT_water K;
 * Q_water_in m3/h (give DT_water or Q_water_in, the other 0 and filled in); CONC fraction of glycol;
 * Cap_total/Cap_sensible kW (positive, cooling or heating); DP_air Pa; DP_water kPa.
 * Err: 0 ok, 1 coil data file missing or incomplete, 2 bad inputs, 3 water dT can't be reached.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CP_DA 1006.0        /* J/kg K, dry air */
#define CP_V 1860.0         /* J/kg K, water vapour */
#define H_FG 2501000.0      /* J/kg at 0 degC */
#define D_TUBO 0.0145       /* m, inside diameter of a 5/8" tube */
#define PASSO_FILA 0.0275   /* m, depth of one row */
#define K_CURVA 1.0         /* velocity heads lost in each return bend */

typedef struct {
    double filas, tubos, circuitos, comprimento, area;
} Geometria;

/* ---- coil data file ---- */

static int arquivo_trocador(char *caminho, size_t n)
{
    Dl_info info;
    char copia[4096];
    if (!dladdr((void *)arquivo_trocador, &info) || !info.dli_fname)
        return 0;
    snprintf(copia, sizeof copia, "%s", info.dli_fname);
    snprintf(caminho, n, "%s/DadosProjetos/trocador_atual.txt", dirname(copia));
    return 1;
}

static int ler_geometria(Geometria *g)
{
    char caminho[4096], linha[512];
    int achados = 0;
    FILE *f;
    memset(g, 0, sizeof *g);
    if (!arquivo_trocador(caminho, sizeof caminho) || !(f = fopen(caminho, "r")))
        return 0;
    while (fgets(linha, sizeof linha, f)) {
        char *igual = strchr(linha, '='), *p;
        double *campo = NULL;
        if (!igual)
            continue;
        *igual = 0;
        for (p = igual + 1; *p; p++)
            if (*p == ',')
                *p = '.';
        if (!strcmp(linha, "filas")) campo = &g->filas;
        else if (!strcmp(linha, "tubos")) campo = &g->tubos;
        else if (!strcmp(linha, "circuitos")) campo = &g->circuitos;
        else if (!strcmp(linha, "comprimento_tubo")) campo = &g->comprimento;
        else if (!strcmp(linha, "area_face")) campo = &g->area;
        if (campo) {
            *campo = strtod(igual + 1, NULL);
            achados++;
        }
    }
    fclose(f);
    g->comprimento /= 1000.0;   /* mm -> m */
    return achados >= 5 && g->filas > 0 && g->tubos > 0 && g->circuitos > 0 && g->comprimento > 0 && g->area > 0;
}

/* ---- psychrometrics (SI, P in kPa) ---- */

static double p_sat(double t) { return 0.61094 * exp(17.625 * t / (t + 243.04)); }

static double w_sat(double t, double p) { double ps = p_sat(t); return 0.621945 * ps / (p - ps); }

static double w_bulbos(double tdb, double twb, double p)
{
    double ws = w_sat(twb, p);
    double w = ((2501.0 - 2.326 * twb) * ws - 1.006 * (tdb - twb)) / (2501.0 + 1.86 * tdb - 4.186 * twb);
    return w < 0 ? 0 : w;
}

static double entalpia(double t, double w) { return CP_DA * t + w * (H_FG + CP_V * t); }

static double h_sat(double t, double p) { return entalpia(t, w_sat(t, p)); }

static double volume_especifico(double t, double w, double p) { return 0.287042 * (t + 273.15) * (1 + 1.607858 * w) / p; }

/* temperature of saturated air with enthalpy h */
static double t_sat_h(double h, double p)
{
    double a = -40, b = 80;
    int i;
    for (i = 0; i < 80; i++) {
        double m = 0.5 * (a + b);
        if (h_sat(m, p) > h) b = m; else a = m;
    }
    return 0.5 * (a + b);
}

/* wet bulb of air at tdb with humidity ratio w */
static double t_bulbo_umido(double tdb, double w, double p)
{
    double a = -40, b = tdb;
    int i;
    for (i = 0; i < 80; i++) {
        double m = 0.5 * (a + b);
        if (w_bulbos(tdb, m, p) > w) b = m; else a = m;
    }
    return 0.5 * (a + b);
}

/* ---- heat transfer ---- */

typedef struct {
    double cp, rho, mi, k;    /* J/kg K, kg/m3, Pa s, W/m K */
} Fluido;

static Fluido fluido(int id, double conc, double t)
{
    Fluido f;
    (void)id;
    if (conc < 0) conc = 0;
    if (conc > 0.6) conc = 0.6;
    f.cp = 4190.0 - 1100.0 * conc;
    f.rho = 1000.0 + 80.0 * conc;
    f.mi = 1.79e-3 / (1 + 0.0337 * t + 0.000221 * t * t) * (1 + 6.0 * conc);
    f.k = 0.57 * (1 - 0.55 * conc);
    return f;
}

/* laminar 4.36, Gnielinski once it gives more (smooth in Re, so capacity grows steadily with water flow) */
static double nusselt(double re, double pr)
{
    double nu = 4.36;
    if (re > 1000) {
        double f = pow(0.79 * log(re) - 1.64, -2);
        double gn = (f / 8) * (re - 1000) * pr / (1 + 12.7 * sqrt(f / 8) * (pow(pr, 2.0 / 3.0) - 1));
        if (gn > nu) nu = gn;
    }
    return nu;
}

static double efetividade(double ntu, double cr)
{
    if (fabs(1 - cr) < 1e-6)
        return ntu / (1 + ntu);
    return (1 - exp(-ntu * (1 - cr))) / (1 - cr * exp(-ntu * (1 - cr)));
}

typedef struct {
    double q, qs, tdb_out, twb_out, tw_out, dp_ar, dp_agua;
    int umida;
} Resultado;

/* rates the coil for a water mass flow mw (kg/s) */
static Resultado avaliar(const Geometria *g, double vel, double tdb, double twb, double p, double rf, double eta,
                         double fpi, double tw, double mw, int id, double conc)
{
    Resultado r;
    Fluido fl = fluido(id, conc, tw);
    double w = w_bulbos(tdb, twb, p);
    double v = volume_especifico(tdb, w, p);
    double ma = vel * g->area / v;                               /* kg dry air / s */
    double cpa = CP_DA + CP_V * w;
    double fpm = fpi / 0.0254;
    double ao = g->area * g->filas * (2 * fpm * PASSO_FILA + 1);  /* air-side surface */
    double ho = 40.0 * pow(vel, 0.55) * pow(12.0 / (fpi > 0 ? fpi : 12.0), 0.15);
    double tubos_total = g->filas * g->tubos;
    double ai = M_PI * D_TUBO * g->comprimento * tubos_total;
    double secao = M_PI * D_TUBO * D_TUBO / 4;
    double vw = mw / fl.rho / (g->circuitos * secao);
    double re = fl.rho * vw * D_TUBO / fl.mi;
    double pr = fl.cp * fl.mi / fl.k;
    double nu = nusselt(re, pr);
    double hi = nu * fl.k / D_TUBO;
    double r_ar = 1 / (eta * ho * ao), r_agua = rf / ai + 1 / (hi * ai);
    double ca = ma * cpa, cw = mw * fl.cp;
    double cmin = ca < cw ? ca : cw, cmax = ca < cw ? cw : ca;
    double q_seco = efetividade(1 / (r_ar + r_agua) / cmin, cmin / cmax) * cmin * (tdb - tw);
    double q_umido = 0;
    double h_in = entalpia(tdb, w);
    double ntu_ar = 1 / r_ar / ca;

    r.umida = 0;
    if (tw < tdb) {
        /* wet coil: enthalpy effectiveness with the slope of the saturation line between water and wet bulb */
        double cs = fabs(twb - tw) > 0.05 ? (h_sat(twb, p) - h_sat(tw, p)) / (twb - tw) : (h_sat(tw + 0.05, p) - h_sat(tw - 0.05, p)) / 0.1;
        double mw_eq = cw / cs;
        double ua_eq = 1 / (cpa * r_ar + cs * r_agua);
        double mmin = ma < mw_eq ? ma : mw_eq, mmax = ma < mw_eq ? mw_eq : ma;
        q_umido = efetividade(ua_eq / mmin, mmin / mmax) * mmin * (h_in - h_sat(tw, p));
    }
    if (tw < tdb && q_umido > q_seco) {
        double h_out = h_in - q_umido / ma;
        double ea = 1 - exp(-ntu_ar);
        double h_sup = h_in - (h_in - h_out) / ea;
        double t_sup = t_sat_h(h_sup, p);
        double t_out = t_sup + (tdb - t_sup) * exp(-ntu_ar);
        double w_out = (h_out - CP_DA * t_out) / (H_FG + CP_V * t_out);
        if (w_out > w) {
            w_out = w;
            t_out = (h_out - w * H_FG) / (CP_DA + CP_V * w);
        }
        if (w_out > w_sat(t_out, p)) {
            t_out = t_sat_h(h_out, p);
            w_out = w_sat(t_out, p);
        }
        r.umida = 1;
        r.q = q_umido;
        r.qs = ca * (tdb - t_out);
        if (r.qs > r.q) r.qs = r.q;
        r.tdb_out = t_out;
        r.twb_out = t_bulbo_umido(t_out, w_out, p);
    } else {
        r.q = q_seco;
        r.qs = q_seco;
        r.tdb_out = tdb - q_seco / ca;
        r.twb_out = t_bulbo_umido(r.tdb_out, w, p);
    }
    r.tw_out = tw + r.q / cw;

    /* pressure drops rise with velocity: air with face velocity, rows and FPI; water with velocity and path */
    r.dp_ar = g->filas * 5.5 * pow(vel, 1.6) * pow((fpi > 0 ? fpi : 12.0) / 12.0, 0.7) * (1 / v) / 1.2 * (r.umida ? 1.35 : 1.0);
    {
        double passes = tubos_total / g->circuitos;
        double f = re < 2300 ? 64 / (re > 1 ? re : 1) : 0.316 * pow(re, -0.25);
        double dinamica = fl.rho * vw * vw / 2;
        r.dp_agua = (f * passes * g->comprimento / D_TUBO + K_CURVA * (passes > 1 ? passes - 1 : 0) + 1.5) * dinamica / 1000.0;
    }
    return r;
}

void RunWaterCoil(double *Vel_face, double *Tdb_air_in, double *Twb_air_in, double *P_air_in, double *F_fouling,
                  double *Surf_eff, double *FPI, double *T_water_in, double *DT_water, double *Q_water_in,
                  int *Fluid_ID, double *CONC, double *Cap_total, double *Cap_sensible, double *DP_air,
                  double *DP_water, double *Tdb_air_out, double *Twb_air_out, double *T_water_out, int *Err)
{
    Geometria g;
    Resultado r;
    Fluido fl;
    double eta = *Surf_eff, p = *P_air_in > 0 ? *P_air_in : 101.325, mw;
    double twb = *Twb_air_in > *Tdb_air_in ? *Tdb_air_in : *Twb_air_in;

    *Cap_total = *Cap_sensible = *DP_air = *DP_water = 0;
    *Tdb_air_out = *Tdb_air_in;
    *Twb_air_out = *Twb_air_in;
    *T_water_out = *T_water_in;
    if (!ler_geometria(&g)) {
        *Err = 1;
        return;
    }
    if (*Vel_face <= 0 || (*Q_water_in <= 0 && *DT_water <= 0) || fabs(*T_water_in - *Tdb_air_in) < 1e-9) {
        *Err = 2;
        return;
    }
    if (eta > 1 && eta <= 100) eta /= 100;      /* given in percent */
    if (eta <= 0 || eta > 1) eta = 0.85;
    fl = fluido(*Fluid_ID, *CONC, *T_water_in);
    *Err = 0;

    if (*Q_water_in > 0) {
        mw = *Q_water_in * fl.rho / 3600.0;
        r = avaliar(&g, *Vel_face, *Tdb_air_in, twb, p, *F_fouling, eta, *FPI, *T_water_in, mw, *Fluid_ID, *CONC);
        *DT_water = fabs(r.tw_out - *T_water_in);
    } else {
        /* water flow that gives the asked dT: the dT falls as the flow grows */
        double a = log(1e-5), b = log(200.0);
        int i;
        for (i = 0; i < 100; i++) {
            double m = 0.5 * (a + b);
            Resultado t = avaliar(&g, *Vel_face, *Tdb_air_in, twb, p, *F_fouling, eta, *FPI, *T_water_in, exp(m), *Fluid_ID, *CONC);
            if (fabs(t.tw_out - *T_water_in) > *DT_water) a = m; else b = m;
        }
        mw = exp(0.5 * (a + b));
        r = avaliar(&g, *Vel_face, *Tdb_air_in, twb, p, *F_fouling, eta, *FPI, *T_water_in, mw, *Fluid_ID, *CONC);
        if (fabs(fabs(r.tw_out - *T_water_in) - *DT_water) > 0.01 * *DT_water + 0.01)
            *Err = 3;
        *Q_water_in = mw / fl.rho * 3600.0;
    }
    *Cap_total = fabs(r.q) / 1000.0;
    *Cap_sensible = fabs(r.qs) / 1000.0;
    *DP_air = r.dp_ar;
    *DP_water = r.dp_agua;
    *Tdb_air_out = r.tdb_out;
    *Twb_air_out = r.twb_out;
    *T_water_out = r.tw_out;
}
