/*
 * Computes the parking fee for one stay and writes it into the exit form's fields. It reads the
 * entry and exit date and time texts and the vehicle type's tariff row. The TariffType text of
 * that row is tested against a series of keywords. Each test is a separate if, so a type string
 * that contains more than one keyword runs several blocks in order, and the last block that writes
 * txtPrice decides the tariff fee. After that, a driver code or a guest-card row can set the fee
 * to 0. Tax is then added when the settings row enables it. CalStop returns false and stops at the
 * first incomplete input or missing tariff data; otherwise it returns true.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using ParkingPrj.Class;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Returns true once txtPrice, txtPause, txtTax and txtTaxPrice are filled. It returns
        /// false, with txtPrice possibly already changed, when a date or time text is incomplete,
        /// when the car type has no tariff rows, or when the demand day count is outside every
        /// defined range. It also overwrites the form-level fields TarrifType, StopMinute,
        /// dtTariffDay, dtCarType, dtDriver and dtFreeCard, so later code in the form sees the
        /// values from this run.
        /// </summary>
        bool CalStop()
        {
            // Rows[0] assumes that the car type for idCarType exists. This read happens before the
            // input check, so it runs even when the method then returns false.
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // An underscore left in any of the four entry or exit texts counts as a part not yet
            // typed in. In that case the method returns false before any price field is written.
            if (txtEnterDate.Text.Contains("_") || txtEnterTime.Text.Contains("_") || txtExitDate.Text.Contains("_") || txtExitTime.Text.Contains("_"))
                return false;
            // StopMinute holds the total stay in minutes as a string. Later blocks convert it back
            // with Convert.ToInt32, and txtPause shows the same value formatted by DayHourMinute.
            StopMinute = fStopMinute(txtEnterDate.Text, txtEnterTime.Text, txtExitDate.Text, txtExitTime.Text).ToString();
            txtPause.Text = DayHourMinute(Convert.ToInt32(StopMinute));
            // This is the per-day tariff block, driven by the dtTariffDay rows rather than the
            // car-type row. It is chosen when TariffType contains the keyword tested here.
            if (TarrifType.Contains("مان"))
            {

                // t1 and t2 turn the exit and entry dates into day numbers: year × 365, plus 31
                // days for each of the first six months, then 30 days for each later month. The
                // month is taken from characters 5–6 and the day from characters 8–9 of the text.
                // For example, "1402/08/15" gives 1402×365 + (8−7)×30 + 15 + 186 = 511961.
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }


                // If no per-day rows exist for the car type, the method reports an error and
                // returns false, leaving the previous txtPrice in place.
                dtTariffDay = refTariffDay.SelectRowsByIdCarType(idCarType);
                if (dtTariffDay.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ديماند تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // AddPrice collects the PrePrice of every row passed over before the matching row,
                // so row order decides which flat amounts are added. Price is the per-day charge
                // inside the matching row.
                int AddPrice = 0;
                int Price = 0;
                int i;
                for (i = 0; i < dtTariffDay.Rows.Count; i++)
                {
                    // The stay counts as PauseDay + 1 days and must fall inside the inclusive
                    // FromDay..ToDay range. Take rows [1..3, PrePrice 300] and [4..10, Price 50]
                    // with PauseDay 4, so the stay counts as 5 days. The first row adds 300 to
                    // AddPrice. The second row matches and gives (5 − 4 + 1) × 50 = 100, for a
                    // total of 400.
                    if (Convert.ToInt32(PauseDay) + 1 >= Convert.ToInt32(dtTariffDay.Rows[i]["FromDay"]) && Convert.ToInt32(PauseDay) + 1 <= Convert.ToInt32(dtTariffDay.Rows[i]["ToDay"]))
                    {
                        Price = ((Convert.ToInt32(PauseDay) + 1 - Convert.ToInt32(dtTariffDay.Rows[i]["FromDay"]) + 1) * Convert.ToInt32(dtTariffDay.Rows[i]["Price"]));
                        break;
                    }
                    else
                    {
                        AddPrice += Convert.ToInt32(dtTariffDay.Rows[i]["PrePrice"]);
                    }

                }
                // The loop ends with i equal to the row count only when no row matched. In that
                // case the price is set to 0 and the method stops with false.
                if (i >= dtTariffDay.Rows.Count)
                {
                    txtPrice.Text = "0";
                    MessageBox.Show("تعداد روز توقف  خارج از محدوده تعرفه تعريف شده ميباشد.لطفا از بخش تعريف تعرفه ديماند آنرا اصلاح نماييد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    txtPrice.Text = (AddPrice + Price).ToString();
                }
            }

            // TariffType is read again before this group of checks, and every group after it is a
            // separate if. A string that matches more than one keyword, for example one containing
            // both "1" and "2", runs each matching block, and the later block overwrites txtPrice.
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            if (TarrifType.Contains("1"))
            {
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                // This hourly rule uses the car-type row's columns HourStay1 (first hour),
                // HourStayMore1 (each extra hour), HourStayDay (whole day), OffTime (minute grace
                // within an hour) and HourStayEqualday (hour count that is billed as a whole day).
                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                // Below the whole-day hour threshold, the two PauseMinute tests against OffTime
                // are complementary, so for a given PauseDay exactly one of each pair sets the
                // price. At or above the threshold, the else branch bills PauseDay + 1 whole days.
                if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    // Leftover minutes below OffTime are not billed. With HourStay1 1000,
                    // HourStayMore1 500 and OffTime 10, a stay of 2 h 5 min costs 1000 + (2 − 1) ×
                    // 500 = 1500, and 2 h 15 min costs 1000 + 2 × 500 = 2000.
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) == 0)
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                    // When the stay has days, each day costs HourStayDay and each leftover hour
                    // costs HourStayMore1. Minutes at or past OffTime add one more hour.
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    // This overrides the two checks above it: if the leftover hours are no more
                    // than Offer24Hour, only the whole days are charged.
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseHour) <= Convert.ToInt32(dtCarType.Rows[0]["Offer24Hour"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                    // A stay of MinuteOff minutes or less is free, but only when MinuteOff is
                    // positive. Because this check comes after all the others, it beats every
                    // earlier result.
                    if (Convert.ToInt32(StopMinute) <= Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) && Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > 0)
                    {
                        price = 0;
                    }
                    // Longer stays get the full hours within MinuteOff taken off at the extra-hour
                    // rate. For example, MinuteOff 120 gives ss = 2, so 2 × HourStayMore1 is
                    // subtracted. MinuteOff 59 gives ss = 0, so nothing is subtracted.
                    if (Convert.ToInt32(StopMinute) > Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) && Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > 0)
                    {
                        int ss = Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) / 60;
                        if (ss > 0) price -= ss * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                }
                else
                {
                    price = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }


                txtPrice.Text = price.ToString();
            }
            // This is the same layout as the hourly block above, except that HourStay1 covers the
            // first two hours. It has no Offer24Hour or MinuteOff step.
            if (TarrifType.Contains("2"))
            {
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }
                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    // With HourStay1 1000, HourStayMore1 500 and OffTime 10, a stay of 3 h 5 min
                    // costs 1000 + (3 − 2) × 500 = 1500, and 3 h 15 min costs 1000 + (3 − 1) × 500
                    // = 2000. Any stay under two whole hours costs 1000.
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) < 2)
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 2) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) < 2)
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }


                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                }
                else
                {
                    price = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                txtPrice.Text = price.ToString();
            }
            // This rule works on total minutes rather than on the day, hour and minute parts.
            // UntilEnter minutes are removed first, and PriceEnter is added to every result.
            if (TarrifType.Contains("خاص"))
            {
                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int HourStay1 = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                int HourStayMore1 = Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                int HourStayDay = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                int OffTime = Convert.ToInt32(dtCarType.Rows[0]["OffTime"]);
                int HourStayEqualday = Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]);
                int MinuteOff = Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]);
                int StopMinutes = Convert.ToInt32(StopMinute);
                int PriceEnter = Convert.ToInt32(dtCarType.Rows[0]["PriceEnter"]);
                int UntilEnter = Convert.ToInt32(dtCarType.Rows[0]["UntilEnter"]);
                int pric = 0;
                // If the stay is no longer than UntilEnter, only PriceEnter is charged and the
                // rest of the computation is skipped.
                StopMinutes = StopMinutes - UntilEnter;
                if (StopMinutes <= 0) pric += PriceEnter;
                else
                {

                    // After UntilEnter is removed, a stay still within MinuteOff minutes costs
                    // nothing beyond PriceEnter. The first hour plus the OffTime grace costs
                    // HourStay1.
                    if (MinuteOff - StopMinutes >= 0)
                        pric = 0;
                    else
                    {
                        if ((StopMinutes - OffTime - 60) < 0)
                            pric = HourStay1;
                        else
                        {
                            // Long stays are billed one HourStayDay for each full 1440 minutes. A
                            // remainder at or above the day threshold adds another day. A smaller
                            // remainder past OffTime is billed by the hour. Take HourStayDay 6000,
                            // HourStay1 1000, HourStayMore1 500, OffTime 10, threshold 8 h and
                            // 1500 minutes: that is 1 day = 6000 with a remainder of 60. The
                            // hourly part is 1000 + ((60 − 10 − 60)/60 + 1) × 500, and −10/60
                            // truncates to 0, so it adds 1500 for 7500 in total.
                            if (StopMinutes >= HourStayEqualday * 60)
                            {
                                pric = StopMinutes / 1440 * HourStayDay;
                                if (StopMinutes % 1440 >= HourStayEqualday * 60) pric += HourStayDay;
                                StopMinutes = StopMinutes % 1440;
                                if (StopMinutes - OffTime > 0 && StopMinutes < HourStayEqualday * 60)
                                    pric += HourStay1 + ((StopMinutes - OffTime - 60) / 60 + 1) * HourStayMore1;
                            }
                            else pric += HourStay1 + ((StopMinutes - OffTime - 60) / 60 + 1) * HourStayMore1;

                        }


                    }

                    // PriceEnter is added after the zero result of the MinuteOff case too, so that
                    // stay costs exactly PriceEnter.
                    pric += PriceEnter;

                }
                txtPrice.Text = pric.ToString();

            }
            // This block computes the same hourly price as the first hourly block, without the
            // Offer24Hour and MinuteOff steps. It then checks the calendar-day span separately.
            if (TarrifType.Contains("شب"))
            {

                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }
                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله را براي ساعتي تعيين كنيد تا براي شب خواب نيز قابل محاسبه باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) == 0)
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {

                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                }
                else
                {
                    price = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                // When PersianDateDiff of the exit and entry date texts gives a positive day count
                // that differs from PauseDay, the price becomes that day count × HourStayDay. For
                // example, a 5-hour stay that crosses midnight has PauseDay 0 but a count of 1, so
                // it is charged one HourStayDay.
                PersianDate d = new PersianDate();
                int day = d.PersianDateDiff(txtExitDate.Text, txtEnterDate.Text);
                if (day > 0)
                {
                    if (Convert.ToInt32(PauseDay) != day)
                    {
                        price = day * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                }
                txtPrice.Text = price.ToString();
            }

            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // From here the car-type row is used without a Rows.Count check.
            dtCarType = refCarType.SelectRow(idCarType);
            // The first 30 minutes are free. After that, each started hour costs HourStay1, up to
            // 16 units. For example, 95 minutes gives (65/60 + 1) = 2 units. At 989 minutes the
            // count is already 959/60 + 1 = 16, so the cap joins the formula without a jump.
            if (TarrifType.Contains("دوازد"))
            {
                int price = 0;
                if (Convert.ToInt32(StopMinute) > 30)
                {
                    if (Convert.ToInt32(StopMinute) - 30 < 960)
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) * (Convert.ToInt32((Convert.ToInt32(StopMinute) - 30) / 60) + 1);
                    else
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) * 16;
                }
                txtPrice.Text = price.ToString();

            }


            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // The block runs only when TariffType contains both keywords tested here. On the first
            // day, the hourly rule applies below HourStayEqualday and one HourStayDay applies from
            // there up. On later days, whole days are billed.
            if (TarrifType.Contains("ساع") && TarrifType.Contains("روز"))
            {
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                if (Convert.ToInt32(PauseDay) == 0)
                {
                    if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                    {
                        if (Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                        {
                            if (Convert.ToInt32(PauseHour) == 0)
                                price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                            else
                                price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                        if (Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                        {
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                    }
                    else
                    {
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }

                    // A stay shorter than MinuteOff minutes is free. Here the test is strict and
                    // does not require MinuteOff to be positive.
                    if (Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > Convert.ToInt32(StopMinute))
                        price = 0;
                    // DataTable column lookup is case-insensitive when only one column matches, so
                    // "HourStayEqualDay" reads the same column as "HourStayEqualday". This check
                    // runs after the free-minutes check, so it takes precedence when both hold.
                    if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualDay"]) < Convert.ToInt32(PauseHour))
                        price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }

                else
                {
                    // With days, the price is PauseDay + 1 whole days. It drops to PauseDay days
                    // when the leftover hours are below Offer24Hour.
                    price = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["Offer24Hour"]))
                    {
                        price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }

                }


                txtPrice.Text = price.ToString();

            }

            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // Under this rule the first day costs one HourStayDay however short the stay is. After
            // that, each leftover hour costs HourStayMore1, plus one hour. For example, 1 day 3
            // hours costs HourStayDay + 4 × HourStayMore1.
            if (TarrifType.Contains("ورو") && TarrifType.Contains("روز"))
            {
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                if (Convert.ToInt32(PauseDay) == 0)
                {

                    price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);



                }

                else
                {
                    price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                }


                txtPrice.Text = price.ToString();

            }

            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            dtCarType = refCarType.SelectRow(idCarType);
            // PauseDay is compared here as the string "0", not as a number.
            if (TarrifType.Contains("وابسط"))
            {
                int price = 0;
                if (PauseDay == "0")
                {
                    // Fin21_7 is called before In21_7 and No21_7 are read, with 60 on a same-day
                    // stay and 0 otherwise. In21_7 is multiplied by the offtime column and No21_7
                    // by HourStayMore1. A same-day stay also adds HourStay1, and a longer one adds
                    // PauseDay × HourStayDay.
                    Fin21_7(60);
                    price = In21_7 * Convert.ToInt32(dtCarType.Rows[0]["offtime"]) + No21_7 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]) + Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                }
                else
                {
                    Fin21_7(0);
                    price = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + In21_7 * Convert.ToInt32(dtCarType.Rows[0]["offtime"]) + No21_7 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                }
                txtPrice.Text = price.ToString();



            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // This rule bills leftover time in three-hour blocks at HourStayMore1, using integer
            // division.
            if (TarrifType.Contains("موتور"))
            {
                int t1 = 0;
                int t2 = 0;

                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                // This branch covers stays with days, or same-day stays at or above
                // HourStayEqualday. For days with leftover hours below the threshold, 2 days 7
                // hours costs 2 × HourStayDay + (7/3 + 1) × HourStayMore1, that is 3 blocks. At or
                // above the threshold, it costs PauseDay + 1 whole days.
                if (Convert.ToInt32(PauseDay) > 0 || Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {

                    if (Convert.ToInt32(PauseDay) == 0)
                    {
                        if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]) > Convert.ToInt32(PauseHour))
                        {
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1) + ((Convert.ToInt32(PauseHour) + 1) / 3) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                        }

                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1);

                    }
                    else
                    {
                        if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]) > Convert.ToInt32(PauseHour))
                        {
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * Convert.ToInt32(PauseDay) + (Convert.ToInt32(PauseHour) / 3 + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                        }

                        else
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1);
                    }
                }
                else
                {
                    // For a short same-day stay, under 3 hours costs HourStay1. From 3 hours, each
                    // full three-hour block adds HourStayMore1, so 7 hours costs HourStay1 + 2 ×
                    // HourStayMore1.
                    if (Convert.ToInt32(PauseDay) == 0)
                    {
                        if (Convert.ToInt32(PauseHour) < 3)
                            price = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else
                            price = (Convert.ToInt32(PauseHour) / 3) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]) + Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);

                    }
                }

                txtPrice.Text = price.ToString();

            }

            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // This rule bills in half-hour steps. ss counts the steps, and ss/2 + 1 is compared
            // with HourStayEqualDay to decide whether the remainder of the day is billed as one
            // HourStayDay.
            if (TarrifType.Contains("30"))
            {

                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int price = 0;
                int tt = 0;
                int abparm = 0;
                int abparh = 0;
                int ss = 0;
                // A stay of MinuteOff minutes or less costs nothing.
                if (Convert.ToInt32(StopMinute) <= Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]))
                {
                    price = 0;

                }
                else
                {
                    // tt is the part of the stay past the last full 1440 minutes. abparh starts as
                    // PauseDay × HourStayDay and decides which step formula applies. If it is 0,
                    // the first 60 minutes are covered by HourStay1 and are not counted as steps.
                    tt = Convert.ToInt32(StopMinute) % 1440;
                    abparh = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    if (abparh > 0)
                        ss = (tt - Convert.ToInt32(dtCarType.Rows[0]["OffTime"])) / 30 + 1;
                    else
                    {
                        if (tt <= 60)
                            abparm = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        if (tt > 60)
                            ss = (tt - 60 - Convert.ToInt32(dtCarType.Rows[0]["OffTime"])) / 30 + 1;
                    }
                    // A negative step count is raised to 1. Because integer division truncates
                    // toward zero, (tt − OffTime) from −29 to 29 already gives 1.
                    if (ss < 0)
                        ss = 1;


                    // abparm is not reset in this branch, so an HourStay1 set for tt ≤ 60 stays in
                    // the sum. Take 150 minutes, PauseDay 0, OffTime 10, HourStay1 1000,
                    // HourStayMore1 300 and a threshold of 8. Then ss = (150 − 60 − 10)/30 + 1 =
                    // 3, and since 3/2 + 1 = 2 < 8, abparm = 1000 + 3 × 300 = 1900.
                    if (ss / 2 + 1 >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualDay"]))
                        abparh += Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    else
                    {
                        if (Convert.ToInt32(StopMinute) <= 60)
                            abparm = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + ss * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        else
                        {
                            // From 1440 minutes on, the whole days are already in abparh, so only
                            // the steps are added and HourStay1 is not.
                            if (Convert.ToInt32(StopMinute) < 1440)
                                abparm = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + ss * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                            else
                                abparm = ss * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                    }
                    price = abparh + abparm;

                }






                txtPrice.Text = price.ToString();

            }

            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            // This rule charges by time of day. taSat1 is an "HH?MM" clock time that splits the
            // day into two periods, priced Price1 and Price2. ts, tv and ts1 are the cut-off,
            // entry and exit times in minutes after midnight.
            if (TarrifType.Contains("فت"))
            {
                int t1 = 0;
                int t2 = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                }
                else
                {
                    t1 = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 31 * 6;

                }
                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                }
                else
                {
                    t2 = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + ((Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30) + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 31 * 6;
                }

                dtCarType = refCarType.SelectRow(idCarType);

                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int pr1 = Convert.ToInt32(dtCarType.Rows[0]["Price1"]);
                int pr2 = Convert.ToInt32(dtCarType.Rows[0]["Price2"]);
                int ts = Convert.ToInt32(dtCarType.Rows[0]["taSat1"].ToString().Substring(0, 2)) * 60 + Convert.ToInt32(dtCarType.Rows[0]["taSat1"].ToString().Substring(3, 2));
                int tv = Convert.ToInt32(txtEnterTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtEnterTime.Text.Substring(3, 2));
                int ts1 = Convert.ToInt32(txtExitTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtExitTime.Text.Substring(3, 2));
                int pr = 0;
                // Later assignments overwrite earlier ones, so the order of these checks matters.
                // With cut-off 20:00 (1200), entry 10:00 (600) and exit 22:00 (1320), the stay
                // spans the cut-off and costs pr1 + pr2. An exit at 15:00 instead gives pr1. An
                // entry exactly at 20:00 with exit at 22:00 first gets pr1 + pr2, which the
                // following check then replaces with pr2.
                if (ts >= tv && ts <= ts1 || ts <= tv && ts >= ts1)
                    pr = pr1 + pr2;
                if (ts >= tv && ts > ts1)
                    pr = pr1;
                if (ts <= tv && ts < ts1)
                    pr = pr2;
                // An exit clock time earlier than the entry time means the stay wrapped past
                // midnight. On an equal date text, pr is set to pr1 + pr2. Otherwise pr1 + pr2 is
                // added to whatever the checks above chose.
                if (tv > ts1)
                {
                    if (txtEnterDate.Text == txtExitDate.Text)
                        pr = pr1 + pr2;
                    else
                        pr = pr + pr1 + pr2;
                }

                // Each whole day in PauseDay adds both periods once more.
                if (Convert.ToInt32(PauseDay) > 0)
                    pr += Convert.ToInt32(PauseDay) * (pr1 + pr2);
                // t1 − t2 is the calendar-day span from the day numbers computed above. When it
                // differs from PauseDay and the exit and entry are both at or past the cut-off,
                // one more period price is added. Since tv ≥ ts there, ts − tv is never positive,
                // so that period is pr2.
                if (t1 - t2 != Convert.ToInt32(PauseDay))
                {
                    if (ts1 > ts && tv >= ts)
                    {
                        if (ts - tv > 0)
                            pr += pr1;
                        else
                            pr += pr2;
                    }
                }
                // PriceEnter is added on top of the period total to give the tariff fee.
                txtPrice.Text = (Convert.ToInt32(dtCarType.Rows[0]["PriceEnter"]) + pr).ToString();
            }

            // Driver code "1" is the default with no account. Any other code whose sharing type
            // does not contain the credit keyword is charged 0 here; one with no driver row keeps
            // the tariff fee.
            if (txtDriverCode.Text != "1")
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                if (dtDriver.Rows.Count > 0 && !dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    txtPrice.Text = "0";
                }
            }

            // A guest-card row for idCard overrides the price only when ValidateState is true and
            // the exit date lies within the card's range. Otherwise the user is warned and the
            // tariff fee stands, and the method still returns true.
            dtFreeCard = refFreeCard.SelectRowByIdCard(idCard);
            if (dtFreeCard.Rows.Count > 0)
            {
                if ((bool)dtFreeCard.Rows[0]["ValidateState"])
                {
                    string fromdate = dtFreeCard.Rows[0]["FromValidDate"].ToString();
                    string todate = dtFreeCard.Rows[0]["toValidDate"].ToString();
                    // The exit date is compared with the validity bounds as strings, and both
                    // bounds are inclusive. An exit on the from date or the to date itself is
                    // made free.
                    if (txtExitDate.Text.CompareTo(fromdate) >= 0 && txtExitDate.Text.CompareTo(todate) <= 0)
                    {
                        txtPrice.Text = "0";
                        // The owner of the card is recorded in txtDetails next to the zero price.
                        txtDetails.Text = "دارنده كارت مهمان " + dtFreeCard.Rows[0]["Owner"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("مدت اعتبار كارت مهمان به پايان رسيده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("كارت مهمان فعال نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }

            // The tax is a percentage of the price computed so far, including any zero set above,
            // and is added to it. For example, a tax of 9 on 2000 gives a tax price of 180 and a
            // total of 2180. When tax is off, both tax fields are set to "0" and the price is left
            // unchanged.
            if ((bool)dtSetting.Rows[0]["ActiveTax"])
            {
                txtTax.Text = dtSetting.Rows[0]["Tax"].ToString();
                txtTaxPrice.Text = ((txtTax.TextValue / 100d) * txtPrice.TextValue).ToString();
                txtPrice.Text = (txtPrice.TextValue + txtTaxPrice.TextValue).ToString();
            }
            else
            {
                txtTax.Text = "0";
                txtTaxPrice.Text = "0";
            }
            // Reaching this point means every step above completed. Warnings about guest cards do
            // not make the method return false.
            return true;
        }
    }
}
