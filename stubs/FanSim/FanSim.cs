// Stand-in for the fan maker's performance library (FanSim.Fan), which can't be had here: reads the fan's curve from
// its .dat file (DadosProjetos/FanData/<Ventilador.ArquivoDat>) and gives power, sound and speed by the fan laws.
namespace Vortex.GUI
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// Fan simulation. The .dat file holds, one `key = value` a line ('#' starts a comment):
    /// rpm_ref (speed of the curve), rpm_max (highest speed), som_ref (sound level in dB(A) at rpm_ref) and
    /// `ponto = cfm inH2O kW` lines (flow, static pressure and shaft power at rpm_ref, by growing flow; the first point
    /// is the stall limit, the last the end of the curve).
    /// </summary>
    public static class FanSim
    {
        /// <summary>
        /// Runs the fan at <paramref name="cfm"/> against <paramref name="pressInH2O"/>: power in kW, sound in dB(A),
        /// rpm. err = 0 ok, 1 curve file missing or unreadable, 2 the point lies off the fan's curve (before the stall
        /// limit, past the end of the curve, or above rpm_max).
        /// </summary>
        public static void Fan(string datPath, double cfm, double pressInH2O, ref double power, ref double sound, ref double rpm, ref int err)
        {
            power = 0;
            sound = 0;
            rpm = 0;

            double rpmRef, rpmMax, somRef;
            List<double[]> pontos;
            if (!LerCurva(datPath, out rpmRef, out rpmMax, out somRef, out pontos))
            {
                err = 1;
                return;
            }
            if (cfm <= 0 || pressInH2O <= 0)
            {
                err = 2;
                return;
            }

            // The system curve through the point, p = k·cfm², meets the curve at rpm_ref at a similar point; the
            // fan laws carry that point to the asked flow.
            double k = pressInH2O / (cfm * cfm);
            int n = pontos.Count;
            if (k > Razao(pontos[0]) || k < Razao(pontos[n - 1]))
            {
                err = 2;
                return;
            }
            int i = 0;
            while (i < n - 2 && Razao(pontos[i + 1]) > k) i++;
            double[] a = pontos[i], b = pontos[i + 1];
            double qa = a[0], qb = b[0];
            for (int iter = 0; iter < 60; iter++)
            {
                double q = 0.5 * (qa + qb);
                if (Interpolar(a, b, q, 1) - k * q * q > 0) qa = q; else qb = q;
            }
            double qRef = 0.5 * (qa + qb);
            double potenciaRef = Interpolar(a, b, qRef, 2);

            double razaoRotacao = cfm / qRef;
            rpm = rpmRef * razaoRotacao;
            power = potenciaRef * Math.Pow(razaoRotacao, 3);
            sound = somRef + 50 * Math.Log10(razaoRotacao);
            err = rpm > rpmMax ? 2 : 0;
        }

        private static double Razao(double[] ponto)
        {
            return ponto[1] / (ponto[0] * ponto[0]);
        }

        private static double Interpolar(double[] a, double[] b, double q, int coluna)
        {
            return a[coluna] + (b[coluna] - a[coluna]) * (q - a[0]) / (b[0] - a[0]);
        }

        private static bool LerCurva(string datPath, out double rpmRef, out double rpmMax, out double somRef, out List<double[]> pontos)
        {
            rpmRef = rpmMax = somRef = 0;
            pontos = new List<double[]>();
            string caminho = datPath;
            if (string.IsNullOrEmpty(caminho)) return false;
            if (!File.Exists(caminho)) caminho = caminho.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(caminho)) return false;

            foreach (string bruta in File.ReadAllLines(caminho))
            {
                string linha = bruta;
                int comentario = linha.IndexOf('#');
                if (comentario >= 0) linha = linha.Substring(0, comentario);
                int igual = linha.IndexOf('=');
                if (igual < 0) continue;
                string chave = linha.Substring(0, igual).Trim();
                string[] valores = linha.Substring(igual + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                double[] numeros = new double[valores.Length];
                for (int j = 0; j < valores.Length; j++)
                {
                    if (!double.TryParse(valores[j], NumberStyles.Float, CultureInfo.InvariantCulture, out numeros[j])) return false;
                }
                if (numeros.Length == 0) continue;
                switch (chave)
                {
                    case "rpm_ref": rpmRef = numeros[0]; break;
                    case "rpm_max": rpmMax = numeros[0]; break;
                    case "som_ref": somRef = numeros[0]; break;
                    case "ponto":
                        if (numeros.Length < 3 || numeros[0] <= 0) return false;
                        pontos.Add(numeros);
                        break;
                }
            }
            return rpmRef > 0 && rpmMax > 0 && pontos.Count >= 2;
        }
    }
}
