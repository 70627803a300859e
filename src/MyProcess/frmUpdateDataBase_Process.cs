/*
 * Adds the months of one school year, using one connection that is closed in finally. Each of the
 * twelve months is counted first and inserted only when it is absent, so a second call for the
 * same year adds no duplicates.
 */
using System;

namespace qlmamnon.MyProcess
{
    class frmUpdateDataBase_Process : qlmamnon.Common.MyConnection
    {
        public frmUpdateDataBase_Process() { }

        /// <summary>
        /// Adds the months of the school year namhoc (September to August) that T_namhoc_thang
        /// lacks.
        /// </summary>
        public void AddMonths(int namhoc)
        {
            try
            {
                OpenCn();
                for (int i = 0; i < 12; i++)
                {
                    // i = 0..11 gives months 9, 10, 11, 12, 1, ..., 8. For example, i = 4 gives 12
                    // % 12 + 1 = 1, which falls in year namhoc + 1.
                    int thang = (i + 8) % 12 + 1, nam = thang >= 9 ? namhoc : namhoc + 1;
                    if (Convert.ToInt32(Scalar("SELECT count(*) FROM T_namhoc_thang where(namhoc=@namhoc and thang=@thang)", "@namhoc", namhoc, "@thang", thang)) > 0) continue;
                    Run("INSERT INTO T_namhoc_thang (namhoc, thang, nam) VALUES (@namhoc, @thang, @nam)", "@namhoc", namhoc, "@thang", thang, "@nam", nam);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: AddMonths", ex);
            }
            finally { CloseCn(); }
        }
    }
}
