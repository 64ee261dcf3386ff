/*
 * Upgrades a configuration XML file kept in the application's startup folder by raising a stored
 * version number from whatever the file holds up to 1021. Check_config_version loads the file, or
 * its backup, into one DataSet and reads the version from the first row of the "con" table. It
 * then runs, in ascending order, each numbered step whose number is above the current version;
 * each step edits rows in named tables and then raises both the local counter and the stored
 * value. The DataSet and the local version are the only state the steps share, so every step sees
 * the edits of the steps before it. The result is written back to the primary file path once, at
 * the end; steps 1010 and 1016 also write files of their own partway through.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Returns false when neither file can be read, or when one of the steps from 1001 to 1020
        /// throws. In those cases the final write is skipped, so this call's in-memory edits are
        /// dropped and the next call starts again from the version on disk. Exceptions outside the
        /// guarded steps, and failures in step 1021, are passed to exception, and the method still
        /// returns true.
        /// </summary>
        public bool Check_config_version()
        {
            try
            {
                // Starts at 0, but it is set before the first step either way: from the file, or
                // to 1000 when the file has no readable version.
                Int64 version = 0;
                // Every step below works on this single in-memory copy, which is disposed when the
                // using block ends.
                using (DataSet xDs = new DataSet("config"))
                {
                    try
                    {
                        // The primary path is the startup folder, a backslash, and the name
                        // clsCommon.Language_Text_XML returns for config_xml. Any read error, such
                        // as a missing or malformed file, falls through to the backup name.
                        xDs.ReadXml(Application.StartupPath.ToString() + @"\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                    }
                    catch
                    {
                        try
                        {
                            // The backup is read only when the primary read threw. The final write
                            // still targets the primary path, so data loaded from the backup ends
                            // up saved under the primary name.
                            xDs.ReadXml(Application.StartupPath.ToString() + @"\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_bak));
                        }
                        catch
                        {
                            // With neither file readable there is nothing to upgrade, and no file
                            // is written.
                            return false;
                        }
                    }

                    try
                    {
                        // Expects a "con" table whose first row has a "version" column. If the
                        // table is missing, xDs.Tables["con"] is null and the dereference throws,
                        // which sends control to the catch that creates the table.
                        version = (Int64)ConvertInt64(xDs.Tables["con"].Rows[0]["version"].ToString());
                    }
                    catch
                    {
                        // The fallback assumes no "con" table exists yet. If one exists but has no
                        // rows, Tables.Add throws a duplicate-name error outside the step guards,
                        // and control goes to the outer catch.
                        xDs.Tables.Add("con");
                        xDs.Tables["con"].Columns.Add("version");

                        DataRow newRow = xDs.Tables["con"].NewRow();
                        // Columns.Add with only a name creates a string column, so the integer
                        // 1000 is stored as the text "1000". With version at 1000, every step from
                        // 1001 up runs.
                        newRow["version"] = 1000;

                        xDs.Tables["con"].Rows.Add(newRow);

                        version = 1000;
                    }

                    // Every step follows the same pattern: a guard against the step number, a body
                    // that edits tables, then the step number written as a string into con row 0
                    // and into version. For example, a file stored at 1008 skips every guard up to
                    // 1008 and enters 1009 first. A stored value above 1021 skips all steps, but
                    // the file is still rewritten at the end.
                    if(version < 1001) // 1001
                    {
                        try
                        {
                            // Each loop walks every row of one named table and compares the "item"
                            // text exactly; a DBNull item converts to an empty string and never
                            // matches. A table missing from the file makes the lookup null and
                            // throws, and a missing "item" or "align" column throws on access;
                            // either way this step's catch returns false.
                            for (int i = 0; i < xDs.Tables["매입명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입명세서"].Rows[i]["item"].ToString() == "상품메모" || xDs.Tables["매입명세서"].Rows[i]["item"].ToString() == "전표메모")
                                {
                                    xDs.Tables["매입명세서"].Rows[i]["align"] = "left";
                                }
                            }

                            // The stored number is raised only after the whole body has run, so a
                            // step that throws partway never records its own version.
                            xDs.Tables["con"].Rows[0]["version"] = "1001";
                            version = 1001;
                        }
                        catch
                        {
                            // Returning here skips the final write, so the edits of earlier steps
                            // in this call are not saved either.
                            return false;
                        }
                    }

                    // Step 1002 gives align "left" to the listed items in six tables, one table
                    // after another. A throw in a later table aborts the step after earlier tables
                    // have already been changed in memory; those changes are then dropped along
                    // with the rest.
                    if (version < 1002) // 1002
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["매입매출명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입매출명세서"].Rows[i]["item"].ToString() == "거래일자" || xDs.Tables["매입매출명세서"].Rows[i]["item"].ToString() == "거래처명")
                                {
                                    xDs.Tables["매입매출명세서"].Rows[i]["align"] = "left";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매입매출장_거래처별"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입매출장_거래처별"].Rows[i]["item"].ToString() == "거래처코드" || xDs.Tables["매입매출장_거래처별"].Rows[i]["item"].ToString() == "날짜")
                                {
                                    xDs.Tables["매입매출장_거래처별"].Rows[i]["align"] = "left";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매입매출장_일별"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입매출장_일별"].Rows[i]["item"].ToString() == "날짜" || xDs.Tables["매입매출장_일별"].Rows[i]["item"].ToString() == "거래처코드")
                                {
                                    xDs.Tables["매입매출장_일별"].Rows[i]["align"] = "left";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매입매출원장"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입매출원장"].Rows[i]["item"].ToString() == "거래처코드")
                                {
                                    xDs.Tables["매입매출원장"].Rows[i]["align"] = "left";
                                }
                            }

                            // Step 1009 later sets this same "메모" row in "매입처원장" to right, so a
                            // file starting below 1002 ends up with right.
                            for (int i = 0; i < xDs.Tables["매입처원장"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입처원장"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매입처원장"].Rows[i]["align"] = "left";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매출카드명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출카드명세서"].Rows[i]["item"].ToString() == "담당사원")
                                {
                                    xDs.Tables["매출카드명세서"].Rows[i]["align"] = "left";
                                }
                            }
                            
                            // Reached only when all six tables exist and have the needed columns.
                            xDs.Tables["con"].Rows[0]["version"] = "1002";
                            version = 1002;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1003 sets viewer "units" on "재고현황" and align "right" on the listed
                    // items of four tables. Steps 1004 and 1006 repeat the "재고현황" edit, so files
                    // stored at 1003 or 1005 also receive it; assigning the same value again
                    // leaves the row as it was.
                    if (version < 1003) // 1003
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["재고현황"].Rows.Count; i++)
                            {
                                if (xDs.Tables["재고현황"].Rows[i]["item"].ToString() == "재고수량")
                                {
                                    xDs.Tables["재고현황"].Rows[i]["viewer"] = "units";
                                }
                            }

                            // "매출처원장_A" and "매출처원장_B" are looked up separately, so a file must
                            // contain both for the step to succeed.
                            for (int i = 0; i < xDs.Tables["매출처원장_A"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출처원장_A"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매출처원장_A"].Rows[i]["align"] = "right";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매출처원장_B"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출처원장_B"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매출처원장_B"].Rows[i]["align"] = "right";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["지급명세서"].Rows.Count; i++)
                            {
                                // Three exact item names share one assignment; any row matching
                                // one of them gets align right.
                                if (xDs.Tables["지급명세서"].Rows[i]["item"].ToString() == "결재방법" || xDs.Tables["지급명세서"].Rows[i]["item"].ToString() == "비고" || xDs.Tables["지급명세서"].Rows[i]["item"].ToString() == "메모사항")
                                {
                                    xDs.Tables["지급명세서"].Rows[i]["align"] = "right";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1003";
                            version = 1003;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Performs the same "재고현황" edit as step 1003. For a file already at 1003, this
                    // is the only change this step makes.
                    if (version < 1004) // 1004
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["재고현황"].Rows.Count; i++)
                            {
                                if (xDs.Tables["재고현황"].Rows[i]["item"].ToString() == "재고수량")
                                {
                                    xDs.Tables["재고현황"].Rows[i]["viewer"] = "units";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1004";
                            version = 1004;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    if (version < 1005) // 1005
                    {
                        try
                        {
                            // The else-if chain gives each row at most one viewer value: "unit"
                            // for "수량", "price" for the three amount items, and "priceb" for the
                            // last two. Rows with any other item keep their current value.
                            for (int i = 0; i < xDs.Tables["업체별매출집계표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["업체별매출집계표"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "세액" || xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "매출합계")
                                {
                                    xDs.Tables["업체별매출집계표"].Rows[i]["viewer"] = "price";
                                }
                                else if (xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "매출원가" || xDs.Tables["업체별매출집계표"].Rows[i]["item"].ToString() == "매출이익")
                                {
                                    xDs.Tables["업체별매출집계표"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1005";
                            version = 1005;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Repeats the "재고현황" edit of steps 1003 and 1004 for files stored at 1004 or
                    // 1005.
                    if (version < 1006) // 1006
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["재고현황"].Rows.Count; i++)
                            {
                                if (xDs.Tables["재고현황"].Rows[i]["item"].ToString() == "재고수량")
                                {
                                    xDs.Tables["재고현황"].Rows[i]["viewer"] = "units";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1006";
                            version = 1006;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1007 changes a single item's alignment in one table.
                    if (version < 1007) // 1007
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["거래처별미수미지급현황"].Rows.Count; i++)
                            {
                                if (xDs.Tables["거래처별미수미지급현황"].Rows[i]["item"].ToString() == "구분")
                                {
                                    xDs.Tables["거래처별미수미지급현황"].Rows[i]["align"] = "right";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1007";
                            version = 1007;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1008 changes a single item's alignment in one table.
                    if (version < 1008) // 1008
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["비용수익명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["비용수익명세서"].Rows[i]["item"].ToString() == "적요")
                                {
                                    xDs.Tables["비용수익명세서"].Rows[i]["align"] = "right";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1008";
                            version = 1008;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1009 sets align right on listed items in six tables. The two separate
                    // ifs on one row cannot both match, because a row's item holds one value.
                    if (version < 1009) // 1009
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["매출명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출명세서"].Rows[i]["item"].ToString() == "상품메모")
                                {
                                    xDs.Tables["매출명세서"].Rows[i]["align"] = "right";
                                }

                                if (xDs.Tables["매출명세서"].Rows[i]["item"].ToString() == "전표메모")
                                {
                                    xDs.Tables["매출명세서"].Rows[i]["align"] = "right";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매입세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입세금계산서"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매입세금계산서"].Rows[i]["align"] = "right";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["종합전표현황"].Rows.Count; i++)
                            {
                                if (xDs.Tables["종합전표현황"].Rows[i]["item"].ToString() == "메모사항")
                                {
                                    xDs.Tables["종합전표현황"].Rows[i]["align"] = "right";
                                }
                            }

                            // Each of the three item names is tested independently; any row
                            // matching one of them gets align right.
                            for (int i = 0; i < xDs.Tables["수금명세서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["수금명세서"].Rows[i]["item"].ToString() == "결제방법")
                                {
                                    xDs.Tables["수금명세서"].Rows[i]["align"] = "right";
                                }

                                if (xDs.Tables["수금명세서"].Rows[i]["item"].ToString() == "비고")
                                {
                                    xDs.Tables["수금명세서"].Rows[i]["align"] = "right";
                                }

                                if (xDs.Tables["수금명세서"].Rows[i]["item"].ToString() == "메모사항")
                                {
                                    xDs.Tables["수금명세서"].Rows[i]["align"] = "right";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["미수미지급집계표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["미수미지급집계표"].Rows[i]["item"].ToString() == "구분")
                                {
                                    xDs.Tables["미수미지급집계표"].Rows[i]["align"] = "right";
                                }
                            }

                            // Overrides the left alignment that step 1002 gave this row.
                            for (int i = 0; i < xDs.Tables["매입처원장"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입처원장"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매입처원장"].Rows[i]["align"] = "right";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1009";
                            version = 1009;
                        }
                        catch
                        {
                            return false;
                        }
                    }


                    // Step 1010 edits a second file, probe.xml in the startup folder, through its
                    // own DataSet, and only then advances the config version.
                    if (version < 1010) // 1010
                    {
                        try
                        {
                            using (DataSet pDs = new DataSet("probe"))
                            {
                                try
                                {
                                    // All reads and assignments sit in one try with an empty
                                    // catch. A missing file, or a missing "print" or "tran" table,
                                    // row or column, stops the edits before WriteXml runs, so
                                    // nothing is written to probe.xml. The step still counts as
                                    // done, and because the version advances, the probe edits are
                                    // not tried again on later calls.
                                    pDs.ReadXml(Application.StartupPath.ToString() + @"\" + "probe.xml");
                                    // Fixed strings overwrite the fields of row 0 in "print" and
                                    // "tran", whatever those fields held before; other rows and
                                    // columns are not touched.
                                    pDs.Tables["print"].Rows[0]["margin_top"] = "5";
                                    pDs.Tables["print"].Rows[0]["margin_left"] = "5";
                                    pDs.Tables["print"].Rows[0]["tax_margin_top"] = "6";
                                    pDs.Tables["print"].Rows[0]["tax_margin_left"] = "5";
                                    pDs.Tables["tran"].Rows[0]["p_code"] = "0.2";
                                    pDs.Tables["tran"].Rows[0]["p_name"] = "2.4";
                                    pDs.Tables["tran"].Rows[0]["p_stan"] = "6";
                                    pDs.Tables["tran"].Rows[0]["p_dstan"] = "7";
                                    pDs.Tables["tran"].Rows[0]["p_unit"] = "9";
                                    pDs.Tables["tran"].Rows[0]["p_count"] = "11";
                                    pDs.Tables["tran"].Rows[0]["p_price"] = "13";
                                    pDs.Tables["tran"].Rows[0]["p_gong"] = "15";
                                    pDs.Tables["tran"].Rows[0]["p_tax"] = "18";
                                    pDs.Tables["tran"].Rows[0]["p_memo"] = "19.5";
                                    // Uses the default WriteXml mode, which writes data without an
                                    // inline schema, unlike the config file written with
                                    // WriteSchema.
                                    pDs.WriteXml(Application.StartupPath.ToString() + @"\" + "probe.xml");
                                }
                                catch { }
                            }

                            // The version advances even when the probe edits were skipped by the
                            // empty catch above.
                            xDs.Tables["con"].Rows[0]["version"] = "1010";
                            version = 1010;
                        }
                        catch
                        {
                            return false;
                        }
                    }



                    // Step 1011 sets viewer values in thirteen tables. Each table name is looked
                    // up exactly, so the step fails if any one of the thirteen is missing from the
                    // file.
                    if (version < 1011) // 1011
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["담당별업체매출수금현황"].Rows.Count; i++)
                            {
                                // The first item name is matched literally, including the "&#160;"
                                // sequences. A row whose item holds real non-breaking spaces or
                                // plain spaces does not match.
                                if (xDs.Tables["담당별업체매출수금현황"].Rows[i]["item"].ToString() == "Prev&#160;Day&#160;Receivable" || xDs.Tables["담당별업체매출수금현황"].Rows[i]["item"].ToString() == "기간내매출" || xDs.Tables["담당별업체매출수금현황"].Rows[i]["item"].ToString() == "기간내수금" || xDs.Tables["담당별업체매출수금현황"].Rows[i]["item"].ToString() == "미수액" || xDs.Tables["담당별업체매출수금현황"].Rows[i]["item"].ToString() == "상계미수액")
                                {
                                    xDs.Tables["담당별업체매출수금현황"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            // Only the three listed items change; other rows of this table keep
                            // their viewer.
                            for (int i = 0; i < xDs.Tables["미수미지급집계"].Rows.Count; i++)
                            {
                                if (xDs.Tables["미수미지급집계"].Rows[i]["item"].ToString() == "미수액" || xDs.Tables["미수미지급집계"].Rows[i]["item"].ToString() == "미지급액" || xDs.Tables["미수미지급집계"].Rows[i]["item"].ToString() == "상계액")
                                {
                                    xDs.Tables["미수미지급집계"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            // Unlike step 1005 on "업체별매출집계표", this table maps the three amount
                            // items to "priceb" and the cost items to "price". Each row takes the
                            // first branch it matches.
                            for (int i = 0; i < xDs.Tables["상품별매출집계표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["상품별매출집계표"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "세액" || xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "매출합계")
                                {
                                    xDs.Tables["상품별매출집계표"].Rows[i]["viewer"] = "priceb";
                                }
                                else if (xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "매출원가" || xDs.Tables["상품별매출집계표"].Rows[i]["item"].ToString() == "매출이익")
                                {
                                    xDs.Tables["상품별매출집계표"].Rows[i]["viewer"] = "price";
                                }
                            }

                            // Only "매출원가" goes to "price" here; any "매출이익" row in this table keeps
                            // its current viewer.
                            for (int i = 0; i < xDs.Tables["상품별매출집계표_상세"].Rows.Count; i++)
                            {
                                if (xDs.Tables["상품별매출집계표_상세"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["상품별매출집계표_상세"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["상품별매출집계표_상세"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["상품별매출집계표_상세"].Rows[i]["item"].ToString() == "세액" || xDs.Tables["상품별매출집계표_상세"].Rows[i]["item"].ToString() == "매출합계")
                                {
                                    xDs.Tables["상품별매출집계표_상세"].Rows[i]["viewer"] = "priceb";
                                }
                                else if (xDs.Tables["상품별매출집계표_상세"].Rows[i]["item"].ToString() == "매출원가")
                                {
                                    xDs.Tables["상품별매출집계표_상세"].Rows[i]["viewer"] = "price";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["업체별매출집계표_상세"].Rows.Count; i++)
                            {
                                if (xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["업체별매출집계표_상세"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "세액" || xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "매출합계")
                                {
                                    xDs.Tables["업체별매출집계표_상세"].Rows[i]["viewer"] = "priceb";
                                }
                                else if (xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "매출원가" || xDs.Tables["업체별매출집계표_상세"].Rows[i]["item"].ToString() == "매출이익")
                                {
                                    xDs.Tables["업체별매출집계표_상세"].Rows[i]["viewer"] = "price";
                                }
                            }

                            // The same single-item edit is applied to two price tables in turn.
                            for (int i = 0; i < xDs.Tables["업체별상품단가표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["업체별상품단가표"].Rows[i]["item"].ToString() == "단가")
                                {
                                    xDs.Tables["업체별상품단가표"].Rows[i]["viewer"] = "price";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["상품별업체단가표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["상품별업체단가표"].Rows[i]["item"].ToString() == "단가")
                                {
                                    xDs.Tables["상품별업체단가표"].Rows[i]["viewer"] = "price";
                                }
                            }

                            // Six item names are matched by exact string; every matching row gets
                            // "priceb".
                            for (int i = 0; i < xDs.Tables["거래처원장"].Rows.Count; i++)
                            {
                                if (xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "매출" || xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "수금" || xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "지급" || xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "미수금" || xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "미지급금" || xDs.Tables["거래처원장"].Rows[i]["item"].ToString() == "잔액")
                                {
                                    xDs.Tables["거래처원장"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["거래처원장_상세"].Rows.Count; i++)
                            {
                                if (xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "매출액" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "수금액" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "매입액" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "지급액" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "미수금" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "미지급금" || xDs.Tables["거래처원장_상세"].Rows[i]["item"].ToString() == "상계액")
                                {
                                    xDs.Tables["거래처원장_상세"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            // The four purchase tables that follow give "unit" to "수량" and
                            // "priceb" to the amount items. "매입합계" is matched only in
                            // "업체별매입집계표_상세".
                            for (int i = 0; i < xDs.Tables["상품별매입집계표_상세"].Rows.Count; i++)
                            {
                                if (xDs.Tables["상품별매입집계표_상세"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["상품별매입집계표_상세"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["상품별매입집계표_상세"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["상품별매입집계표_상세"].Rows[i]["item"].ToString() == "세액")
                                {
                                    xDs.Tables["상품별매입집계표_상세"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["상품별매입집계표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["상품별매입집계표"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["상품별매입집계표"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["상품별매입집계표"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["상품별매입집계표"].Rows[i]["item"].ToString() == "세액")
                                {
                                    xDs.Tables["상품별매입집계표"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["업체별매입집계표"].Rows.Count; i++)
                            {
                                if (xDs.Tables["업체별매입집계표"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["업체별매입집계표"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["업체별매입집계표"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["업체별매입집계표"].Rows[i]["item"].ToString() == "세액")
                                {
                                    xDs.Tables["업체별매입집계표"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            for (int i = 0; i < xDs.Tables["업체별매입집계표_상세"].Rows.Count; i++)
                            {
                                if (xDs.Tables["업체별매입집계표_상세"].Rows[i]["item"].ToString() == "수량")
                                {
                                    xDs.Tables["업체별매입집계표_상세"].Rows[i]["viewer"] = "unit";
                                }
                                else if (xDs.Tables["업체별매입집계표_상세"].Rows[i]["item"].ToString() == "공급가액" || xDs.Tables["업체별매입집계표_상세"].Rows[i]["item"].ToString() == "세액" || xDs.Tables["업체별매입집계표_상세"].Rows[i]["item"].ToString() == "매입합계")
                                {
                                    xDs.Tables["업체별매입집계표_상세"].Rows[i]["viewer"] = "priceb";
                                }
                            }

                            // Reached only after all thirteen tables have been processed without a
                            // throw.
                            xDs.Tables["con"].Rows[0]["version"] = "1011";
                            version = 1011;
                        }
                        catch
                        {
                            return false;
                        }
                    }



                    // Step 1012 inserts one new row at index 1, just after the first existing row.
                    // DataRowCollection.InsertAt appends when the index is past the end, so on an
                    // empty table the row lands at index 0.
                    if (version < 1012) // 1012
                    {
                        try
                        {
                            // NewRow builds a row with this table's columns but does not attach
                            // it; it joins the table at InsertAt. Setting a column the table lacks
                            // throws and fails the step.
                            DataRow newRow = xDs.Tables["매출세금계산서"].NewRow();
                            newRow["item"] = "전자발행";
                            newRow["width"] = "80";
                            newRow["align"] = "left";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";

                            xDs.Tables["매출세금계산서"].Rows.InsertAt(newRow, 1);

                            xDs.Tables["con"].Rows[0]["version"] = "1012";
                            version = 1012;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1013 on "매출세금계산서", worked through: after step 1012 the rows are [A,
                    // 전자발행, B]. Inserting "분류" at 1 gives [A, 분류, 전자발행, B], and inserting "거래처상태"
                    // at 3 gives [A, 분류, 전자발행, 거래처상태, B]. The rename loop below then turns "전자발행"
                    // into "전송상태".
                    if (version < 1013) // 1013
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["매출세금계산서"].NewRow();
                            newRow["item"] = "분류";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            xDs.Tables["매출세금계산서"].Rows.InsertAt(newRow, 1);
                            newRow = xDs.Tables["매출세금계산서"].NewRow();
                            newRow["item"] = "거래처상태";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            // Index 3 is counted after the insert above, so this row lands right
                            // behind the row that step 1012 added.
                            xDs.Tables["매출세금계산서"].Rows.InsertAt(newRow, 3);

                            newRow = xDs.Tables["매입세금계산서"].NewRow();
                            newRow["item"] = "전송상태";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            // On "매입세금계산서": [A, B] becomes [A, 전송상태, B], then [A, 분류, 전송상태, B]
                            // after the next insert, then [A, 분류, 전송상태, 거래처상태, B]. Both tables end
                            // with the same three items at indexes 1 to 3.
                            xDs.Tables["매입세금계산서"].Rows.InsertAt(newRow, 1);
                            newRow = xDs.Tables["매입세금계산서"].NewRow();
                            newRow["item"] = "분류";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            xDs.Tables["매입세금계산서"].Rows.InsertAt(newRow, 1);
                            newRow = xDs.Tables["매입세금계산서"].NewRow();
                            newRow["item"] = "거래처상태";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            xDs.Tables["매입세금계산서"].Rows.InsertAt(newRow, 3);

                            // Renames every row whose item is "전자발행", including the one step 1012
                            // added and any that were already in the file.
                            for (int i = 0; i < xDs.Tables["매출세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출세금계산서"].Rows[i]["item"].ToString() == "전자발행")
                                {
                                    xDs.Tables["매출세금계산서"].Rows[i]["item"] = "전송상태";
                                }
                            }

                            // "발행번호" in "매입세금계산서" is set to right here and to center two loops
                            // later. The later assignment is the value that remains.
                            for (int i = 0; i < xDs.Tables["매입세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입세금계산서"].Rows[i]["item"].ToString() == "발행번호")
                                {
                                    xDs.Tables["매입세금계산서"].Rows[i]["align"] = "right";
                                }
                            }
                            // In "매출세금계산서", "발행번호" is only ever set to center in this step.
                            for (int i = 0; i < xDs.Tables["매출세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매출세금계산서"].Rows[i]["item"].ToString() == "발행번호")
                                {
                                    xDs.Tables["매출세금계산서"].Rows[i]["align"] = "center";
                                }
                            }
                            for (int i = 0; i < xDs.Tables["매입세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입세금계산서"].Rows[i]["item"].ToString() == "발행번호")
                                {
                                    xDs.Tables["매입세금계산서"].Rows[i]["align"] = "center";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1013";
                            version = 1013;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Overrides the right alignment step 1009 gave "메모" in "매입세금계산서", so a file
                    // upgraded from below 1009 ends up with left.
                    if (version < 1014) // 1014
                    {
                        try
                        {
                            for (int i = 0; i < xDs.Tables["매입세금계산서"].Rows.Count; i++)
                            {
                                if (xDs.Tables["매입세금계산서"].Rows[i]["item"].ToString() == "메모")
                                {
                                    xDs.Tables["매입세금계산서"].Rows[i]["align"] = "left";
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1014";
                            version = 1014;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Rows.Add appends, so the new rows go after all existing rows, unlike the
                    // InsertAt calls of steps 1012 and 1013.
                    if (version < 1015) // 1015
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["매출세금계산서"].NewRow();
                            newRow["item"] = "오류메세지";
                            newRow["width"] = "300";
                            newRow["align"] = "left";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            // The same row values are then built again for "매입세금계산서"; both tables
                            // must exist for the step to succeed.
                            xDs.Tables["매출세금계산서"].Rows.Add(newRow);

                            newRow = xDs.Tables["매입세금계산서"].NewRow();
                            newRow["item"] = "오류메세지";
                            newRow["width"] = "300";
                            newRow["align"] = "left";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            xDs.Tables["매입세금계산서"].Rows.Add(newRow);

                            xDs.Tables["con"].Rows[0]["version"] = "1015";
                            version = 1015;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1016 first saves the state reached so far and reloads it. These three
                    // calls sit outside the step's try, so a write or read failure goes to the
                    // outer catch, skips the final write, and still returns true.
                    if (version < 1016) // 1016
                    {
                        // After this write, the file on disk already holds the edits of steps 1001
                        // to 1015 and their version number, even if the rest of step 1016 later
                        // returns false.
                        xDs.WriteXml(Application.StartupPath + @"\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), XmlWriteMode.WriteSchema);
                        // Clear removes the rows of every table but keeps the tables and their
                        // columns; the following ReadXml refills them from the file just written.
                        xDs.Clear();
                        xDs.ReadXml(Application.StartupPath + @"\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));

                        try
                        {
                            // Appends a "form" row with fixed position, size and state strings.
                            // Every form row added in steps 1016 to 1019 uses these same values.
                            DataRow newRow = xDs.Tables["form"].NewRow();
                            newRow["name"] = "수당항목등록";
                            newRow["x"] = "40";
                            newRow["y"] = "40";
                            newRow["width"] = "700";
                            newRow["height"] = "500";
                            newRow["state"] = "Max";
                            newRow["vertical"] = "0";
                            xDs.Tables["form"].Rows.Add(newRow);

                            // Clone copies the columns of "매출명세서" without its rows, so the new
                            // table gets the item, width, align, visible and viewer columns that
                            // the rows below fill. Renaming before Tables.Add matters: adding a
                            // table under a name already in the DataSet throws, and the step
                            // returns false.
                            DataTable hTable = xDs.Tables["매출명세서"].Clone();
                            hTable.TableName = "수당항목등록";

                            newRow = hTable.NewRow();
                            newRow["item"] = "수당항목명";
                            newRow["width"] = "150";
                            newRow["align"] = "left";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable.Rows.Add(newRow);

                            newRow = hTable.NewRow();
                            newRow["item"] = "과세적용여부";
                            newRow["width"] = "100";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable.Rows.Add(newRow);

                            newRow = hTable.NewRow();
                            newRow["item"] = "과세율(%)";
                            newRow["width"] = "80";
                            newRow["align"] = "right";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "priceb";
                            hTable.Rows.Add(newRow);

                            newRow = hTable.NewRow();
                            newRow["item"] = "기준금액";
                            newRow["width"] = "80";
                            newRow["align"] = "right";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "priceb";
                            hTable.Rows.Add(newRow);

                            newRow = hTable.NewRow();
                            newRow["item"] = "등록일";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable.Rows.Add(newRow);

                            // The table joins the DataSet only after its five rows are filled; if
                            // an assignment above throws, it is never added.
                            xDs.Tables.Add(hTable);
                            newRow = xDs.Tables["form"].NewRow();
                            newRow["name"] = "공제항목";
                            newRow["x"] = "40";
                            newRow["y"] = "40";
                            newRow["width"] = "700";
                            newRow["height"] = "500";
                            newRow["state"] = "Max";
                            newRow["vertical"] = "0";
                            xDs.Tables["form"].Rows.Add(newRow);

                            // The second table is built the same way: five rows that match the
                            // first table's widths, alignments and viewers position by position.
                            DataTable hTable2 = xDs.Tables["매출명세서"].Clone();
                            hTable2.TableName = "공제항목등록";


                            newRow = hTable2.NewRow();
                            newRow["item"] = "공제항목명";
                            newRow["width"] = "150";
                            newRow["align"] = "left";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "공제율적용여부";
                            newRow["width"] = "100";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "공제율(%)";
                            newRow["width"] = "80";
                            newRow["align"] = "right";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "priceb";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "기준금액";
                            newRow["width"] = "80";
                            newRow["align"] = "right";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "priceb";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "등록일";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);
                            // Only tables added here become part of xDs, and so of the file
                            // written at the end.
                            xDs.Tables.Add(hTable2);
                            xDs.Tables["con"].Rows[0]["version"] = "1016";
                            version = 1016;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Steps 1017 to 1019 each append one "form" row and change nothing else.
                    // Appending does not check for an existing row of the same name, so a name
                    // already in the file ends up twice.
                    if (version < 1017) // 1017
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["form"].NewRow();
                            newRow["name"] = "급여관리";
                            newRow["x"] = "40";
                            newRow["y"] = "40";
                            newRow["width"] = "700";
                            newRow["height"] = "500";
                            newRow["state"] = "Max";
                            newRow["vertical"] = "0";
                            xDs.Tables["form"].Rows.Add(newRow);                            
                            xDs.Tables["con"].Rows[0]["version"] = "1017";
                            version = 1017;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    if (version < 1018) // 1018
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["form"].NewRow();
                            newRow["name"] = "급여지급현황";
                            newRow["x"] = "40";
                            newRow["y"] = "40";
                            newRow["width"] = "700";
                            newRow["height"] = "500";
                            newRow["state"] = "Max";
                            newRow["vertical"] = "0";
                            xDs.Tables["form"].Rows.Add(newRow);
                            xDs.Tables["con"].Rows[0]["version"] = "1018";
                            version = 1018;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    if (version < 1019) // 1019
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["form"].NewRow();
                            newRow["name"] = "급여항목별지급현황";
                            newRow["x"] = "40";
                            newRow["y"] = "40";
                            newRow["width"] = "700";
                            newRow["height"] = "500";
                            newRow["state"] = "Max";
                            newRow["vertical"] = "0";
                            xDs.Tables["form"].Rows.Add(newRow);
                            xDs.Tables["con"].Rows[0]["version"] = "1019";
                            version = 1019;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1020 writes a number from "0" to "10" into the visible column of eleven
                    // items, chosen by item name, in both "매출전표" and "매입전표". For example, a row
                    // whose item is "수량" gets "6" whatever it held before.
                    if (version < 1020) // 1020
                    {
                        try
                        {
                            DataRow newRow = xDs.Tables["form"].NewRow();

                            // The switch matches item text exactly, and the default branch leaves
                            // unlisted rows untouched.
                            for (int i = 0; i < xDs.Tables["매출전표"].Rows.Count; i++)
                            {
                                switch (xDs.Tables["매출전표"].Rows[i]["item"].ToString())
                                {
                                    case "번호": xDs.Tables["매출전표"].Rows[i]["visible"] = "0"; break;
                                    case "구분": xDs.Tables["매출전표"].Rows[i]["visible"] = "1"; break;
                                    case "상품명": xDs.Tables["매출전표"].Rows[i]["visible"] = "2"; break;
                                    case "규격": xDs.Tables["매출전표"].Rows[i]["visible"] = "3"; break;
                                    case "상세규격": xDs.Tables["매출전표"].Rows[i]["visible"] = "4"; break;
                                    case "단위": xDs.Tables["매출전표"].Rows[i]["visible"] = "5"; break;
                                    case "수량": xDs.Tables["매출전표"].Rows[i]["visible"] = "6"; break;
                                    case "단가": xDs.Tables["매출전표"].Rows[i]["visible"] = "7"; break;
                                    case "공급가액": xDs.Tables["매출전표"].Rows[i]["visible"] = "8"; break;
                                    case "부가세": xDs.Tables["매출전표"].Rows[i]["visible"] = "9"; break;
                                    case "메모": xDs.Tables["매출전표"].Rows[i]["visible"] = "10"; break;
                                    default: break;
                                }
                            }

                            for (int i = 0; i < xDs.Tables["매입전표"].Rows.Count; i++)
                            {
                                switch (xDs.Tables["매입전표"].Rows[i]["item"].ToString())
                                {
                                    case "번호": xDs.Tables["매입전표"].Rows[i]["visible"] = "0"; break;
                                    case "구분": xDs.Tables["매입전표"].Rows[i]["visible"] = "1"; break;
                                    case "상품명": xDs.Tables["매입전표"].Rows[i]["visible"] = "2"; break;
                                    case "규격": xDs.Tables["매입전표"].Rows[i]["visible"] = "3"; break;
                                    case "상세규격": xDs.Tables["매입전표"].Rows[i]["visible"] = "4"; break;
                                    case "단위": xDs.Tables["매입전표"].Rows[i]["visible"] = "5"; break;
                                    case "수량": xDs.Tables["매입전표"].Rows[i]["visible"] = "6"; break;
                                    case "단가": xDs.Tables["매입전표"].Rows[i]["visible"] = "7"; break;
                                    case "공급가액": xDs.Tables["매입전표"].Rows[i]["visible"] = "8"; break;
                                    case "부가세": xDs.Tables["매입전표"].Rows[i]["visible"] = "9"; break;
                                    case "메모": xDs.Tables["매입전표"].Rows[i]["visible"] = "10"; break;
                                    default: break;
                                }
                            }

                            xDs.Tables["con"].Rows[0]["version"] = "1020";
                            version = 1020;
                        }
                        catch
                        {
                            return false;
                        }
                    }

                    // Step 1021 adds the table "일별종합현황", cloned from "매출명세서" like the tables of
                    // step 1016. Its six rows take visible values "1" to "6" in insertion order.
                    if (version < 1021) // 1021
                    {
                        try
                        {
                            DataTable hTable2 = xDs.Tables["매출명세서"].Clone();
                            hTable2.TableName = "일별종합현황";


                            DataRow newRow = hTable2.NewRow();
                            newRow["item"] = "전표번호";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "1";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "거래처";
                            newRow["width"] = "150";
                            newRow["align"] = "left";
                            newRow["visible"] = "2";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "담당자";
                            newRow["width"] = "80";
                            newRow["align"] = "center";
                            newRow["visible"] = "3";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "전표종류";
                            newRow["width"] = "100";
                            newRow["align"] = "center";
                            newRow["visible"] = "4";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "거래금액";
                            newRow["width"] = "100";
                            newRow["align"] = "right";
                            newRow["visible"] = "5";
                            newRow["viewer"] = "priceb";
                            hTable2.Rows.Add(newRow);

                            newRow = hTable2.NewRow();
                            newRow["item"] = "비고";
                            newRow["width"] = "200";
                            newRow["align"] = "left";
                            newRow["visible"] = "6";
                            newRow["viewer"] = "data";
                            hTable2.Rows.Add(newRow);
                            // Adding fails if a table of this name already exists, which sends
                            // control to the catch below.
                            xDs.Tables.Add(hTable2);
                            xDs.Tables["con"].Rows[0]["version"] = "1021";
                            version = 1021;
                        }
                        catch (Exception E)
                        {
                            // Unlike the earlier steps, a failure here does not return false. The
                            // text goes to exception, and the method continues to the final write.
                            // If the throw came before the version lines, the stored version stays
                            // at 1020, so step 1021 runs again on the next call.
                            exception(E.ToString());
                        }
                    }

                    // The single save point for the whole upgrade. It writes to the primary file
                    // name and includes the schema so the next ReadXml recreates the same tables
                    // and columns. It also runs when no step applied, rewriting the file with
                    // unchanged data.
                    xDs.WriteXml(Application.StartupPath.ToString() + @"\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), XmlWriteMode.WriteSchema);
                }
            }
            catch (Exception e)
            {
                // Catches failures outside the step guards, such as the "con" fallback, step
                // 1016's write and reload, or the final write. The text is passed to exception,
                // and control falls through to return true.
                exception(e.ToString());
            }

            // True here only means no guarded step returned false; it does not confirm that the
            // file was written.
            return true;
        }
    }
}
