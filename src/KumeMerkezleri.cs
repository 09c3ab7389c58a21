using System;
using System.Collections;

/// <summary>
/// Yapılan iterasyon sonrası üyelik derecelerine göre yeni küme merkezlerini hesaplayan sınıf.
/// </summary>
namespace Fuzzy {
    class KumeMerkezleri {

        #region class içi değişkenler.
        decimal pay = 0;
        decimal payda = 0;
        decimal sonuc = 0;
        #endregion

        /// <summary>
        /// Yeni Küme Merkezlerini hesaplayan metod.
        /// </summary>
        /// <param name="m">Bulaniklik ussu (uyelik derecelerinin kuvveti)</param>
        /// <param name="dereceler"> Uyelik Dereceleri.</param>
        /// <param name="veri">Veri text dosyasında X ya da Y eksenindeki degerleri tutan alan</param>
        /// <param name="kume">Kume merkezlerinin X ya da Y eksenindeki noktasını tutan alan</param>
        public void Yeni_Kume_Merkezi_Tek_Eksen(double m, decimal[,] dereceler, ArrayList veri, ArrayList kume) {
            for (int i = 0; i < kume.Count; i++) {
                for (int j = 0; j < veri.Count; j++) {
                    // Weighted mean of one axis: sum of u^m * x over sum of u^m for cluster i.
                    // Example with m=2, memberships 0.5 and 1, values 10 and 20: (0.25*10 + 1*20)
                    // / (0.25 + 1) = 18.
                    pay += Convert.ToDecimal(Math.Pow(Convert.ToDouble(dereceler[i, j]), m) * Convert.ToDouble(veri[j]));
                    payda += Convert.ToDecimal(Math.Pow(Convert.ToDouble(dereceler[i, j]), m));
                    // Only the value after the last point is kept. The division waits for the first
                    // point with weight; a cluster with no weight at all keeps 0.
                    if (payda != 0) {
                        sonuc = pay / payda;
                    }
                }
                kume[i] = sonuc;
                // Cleared per cluster because the fields outlive the call.
                pay = 0;
                payda = 0;
                sonuc = 0;
            }
        }
    }
}
