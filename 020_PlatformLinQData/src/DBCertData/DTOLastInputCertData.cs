/*
 * Plain data holder of auto-properties with no behavior; FinishDate is DateTime.MinValue until
 * assigned, and the strings are null until assigned.
 */
using System;

namespace Platform.LinQData.DBCertData
{
    public class DTOLastInputCertData
    {
        public String FormNo { get; set; }


        public String ItemNo { get; set; }


        public DateTime FinishDate { get; set; }

        public String Place { get; set; }

        public String EnPlace { get; set; }

        public String Limited { get; set; }

        public String EnLimited { get; set; }

        public String JDY { get; set; }

        public String HDY { get; set; }

        public String Temperature { get; set; }

        public String Humidity { get; set; }
    }
}
