using System;
using System.Collections;

/// <summary>
/// Kume merkezleri ve veri noktalarına göre yeni uyelik degerlerini hesaplayan sınıf
/// </summary>
namespace Fuzzy {
    class UyelikDereceleri {

        #region class içi değişkenler.
        decimal Deger1 = 0;
        decimal Deger2 = 0;
        decimal Sonuc = 0;
        decimal Sonuc1 = 0;
        decimal Sonuc2 = 0;
        double Sonuc3 = 0;
        double Sonuc4 = 0;
        #endregion

        /// <summary>
        /// Uyelik Dereceleri degerlerini hesaplayan metod
        /// </summary>
        /// <param name="m">Bulaniklik ussu (uyelik derecelerinin kuvveti)</param>
        /// <param name="yeniDerece">Uyelik derecelerinin yeni hesabı</param>
        /// <param name="veriX">Veri text dosyasında X eksenindeki degerleri tutan alan</param>
        /// <param name="veriY">Veri text dosyasında Y eksenindeki degerleri tutan alan</param>
        /// <param name="kumeX">Kume merkezlerinin X eksenindeki noktasını tutan alan</param>
        /// <param name="kumeY">Kume merkezlerinin Y eksenindeki noktasını tutan</param>
        public void Uyelik_Degerleri(double m, decimal[,] yeniDerece, ArrayList veriX, ArrayList veriY, ArrayList kumeX, ArrayList kumeY) {
            // Standard membership update u = 1 / sum_j (d_t/d_j)^(2/(m-1)); m must differ from 1.
            // Example with m=2, distances 1 and 3: u = 1/(1 + 1/9) = 0.9.
            for (int i = 0; i < veriX.Count; i++) {
                for (int t = 0; t < kumeX.Count; t++) {
                    Deger1 = Convert.ToDecimal(veriX[i]) - Convert.ToDecimal(kumeX[t]);
                    Deger2 = Convert.ToDecimal(veriY[i]) - Convert.ToDecimal(kumeY[t]);
                    Sonuc1 = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble((Deger1 * Deger1) + (Deger2 * Deger2))));
                    Deger1 = 0;
                    Deger2 = 0;
                    for (int j = 0; j < kumeX.Count; j++) {
                        Deger1 = Convert.ToDecimal(veriX[i]) - Convert.ToDecimal(kumeX[j]);
                        Deger2 = Convert.ToDecimal(veriY[i]) - Convert.ToDecimal(kumeY[j]);
                        Sonuc2 = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble((Deger1 * Deger1) + (Deger2 * Deger2))));
                        // A zero distance is replaced by 1E-08 to avoid division by zero; a point
                        // on a centre then gets a membership near 1 for that centre.
                        if (Sonuc1 == 0) {
                            Sonuc1 = (decimal)1E-08;
                        }
                        if (Sonuc2 == 0) {
                            Sonuc2 = (decimal)1E-08;
                        }
                        // Taken and summed in double: for m below 2, or a point very near another
                        // centre, the power can pass the range of decimal.
                        Sonuc3 = Math.Pow((Convert.ToDouble(Sonuc1 / Sonuc2)), (2 / (m - 1)));
                        Sonuc4 = Sonuc4 + Sonuc3;
                        // Only the value after the last j is used; Sonuc4 accumulates over all
                        // clusters.
                        Sonuc = Convert.ToDecimal(1 / Sonuc4);
                    }
                    // Result is stored as [cluster, point], the index order used by the other
                    // classes.
                    yeniDerece[t, i] = Sonuc;
                    Deger1 = 0;
                    Deger2 = 0;
                    // Cleared because the fields are reused for every point and cluster pair.
                    Sonuc = 0;
                    Sonuc1 = 0;
                    Sonuc2 = 0;
                    Sonuc3 = 0;
                    Sonuc4 = 0;
                }
            }
        }
    }
}
