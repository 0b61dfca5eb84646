/*
 * Turns a product type name into a fixed hardware and protocol preset and shows it on the form. A
 * long if/else-if chain compares the name by exact, case-sensitive string equality. The first
 * branch that matches writes the cfg_ fields of the shared stBMS object as display strings. After
 * the chain, those same fields are copied into the matching combo boxes, and the hardware version,
 * tester ID and batch boxes get fixed values, so stBMS must be filled before the boxes are
 * written. A name that matches no branch returns at once and leaves both stBMS and the form as
 * they were.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Media;
using System.Xml.XPath;
using System.Drawing.Drawing2D;
using ZXing;
using ZXing.Common;
using EX = OfficeOpenXml;
using System.Security.Policy;

using System.Windows.Forms.DataVisualization.Charting;

using System.Security.Cryptography;
using System.Management;

namespace YY_NET_BMS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes one product name and returns nothing; its only effects are on stBMS and on the
        /// form's combo boxes, and it reports no failure. Some conditions accept two or three names
        /// joined with ||, and a few branches then adjust single fields with inner if statements,
        /// so one branch can yield slightly different presets. Comparison uses ==, so a null name,
        /// a name in different casing or a name with extra spaces matches nothing and falls through
        /// to the early return at the end of the chain.
        /// </summary>
        private void hwCfgComboBoxRefresh(string prTypeName)
        {
            // The first three branches are the 25-cell BCU12 MOS boards at 100A, 150A and 200A.
            // They differ only in current and shunt count: 12, 16 and 22. All three keep BQ940 low
            // and BQ930 high, one MOS and one balance temperature sensor, two battery sensors,
            // VELVERO at 9600, no CAN, cells 9 to 25 and set-command support off. Only the first
            // match counts, so a name added to two conditions would get the preset of the earlier
            // branch.
            if (prTypeName == "VELVERO-BCU12-MOS-25S100A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Here the hardware name is the same text as the product name. Many later variant
                // branches instead write a shared base board name, so the product box and the
                // hardware box can show different text for one preset.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-25S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                // MOS is the switch type on every MOS-named board. Only the relay boards near the
                // end use 2MLR, 2RLY or 1RLY, and the two display boards use 无.
                stBMS.cfg_switchType = "MOS"; //dchg_type
                // 同口 is the common value. The 25S50A-WF board and the relay boards with a 2MLR or
                // 2RLY switch use 异口, and the two display boards use 无.
                stBMS.cfg_switchSerial = "同口"; //KAmode
                // The 25-cell boards pair BQ940 for the low part with BQ930 for the high part. The
                // 4S boards use BQ920 and the 8S boards use BQ930, both with no high part. Most
                // 15S boards use BQ940 alone, and most 17S and 20S boards use BQ930 for both
                // parts.
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                // A second part, BQ930, is set here. Presets that have only one part write 无 into
                // this field rather than leaving it blank.
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                // Every branch in the chain, display boards included, writes "1" here, so this box
                // does not vary between models.
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                // Only the 25S MOS boards and the RLY2-25S and RLY1-25S relay boards set one
                // balance sensor. All other presets write 无.
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                // Two battery sensors is the usual value. The 25S50A-WF and RLY2-25S boards set 4,
                // and the two display boards set 无.
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Shunt count is stored as text next to the shunt resistance string below. At 2mR
                // the BCU12 25S boards step from 12 shunts at 100A to 16 at 150A and 22 at 200A,
                // and the 4S, 8S and 20S families show the same pairing at those currents.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                // 2mR is the usual string. 1mR appears on the WF, 17S80A, MINOTIA-N and MINOTIA-M
                // boards and on the three 15S CL boards. 5mR appears on the relay and display
                // boards and on two 15S100A variants.
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // The RS485 protocol string is where most variants that share a board differ.
                // VELVERO is the usual value. Suffixed names map to MINOTIA, RENNETIX, NBC40L,
                // NBB35, NBC30, NBB110, YD12 or NB铅酸.
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // 无 here means the preset names no CAN protocol. Only the LANDEVEL, YYNEW and
                // SIF_NIUG0 presets further down write a named one.
                stBMS.cfg_canProtocolId = "无";  //data_type2
                // 有 is written on every board except the two display boards at the end, which
                // write 无.
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // Baud is kept as text. 9600 is the usual value; only the NB-CX and NB-BP presets
                // and the 15S40A NB-BX/NB-CL pair use 115200.
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // The maxCells and minCells strings form a cell-count pair for each family. 4S
                // uses 3–4, 8S 6–8, 10S30A 6–10, 15S 9–15, 17S 12–17, 20S 12–20 and 25S 9–25. The
                // 23S board uses 9–23, and the display boards use 3–25.
                stBMS.cfg_maxCells = "25"; //series_num
                // The lower bound of 9 is shared by the 25S and 15S families, so boards with very
                // different upper limits can show the same minimum.
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-25S150A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 150A board keeps its own hardware name. Apart from current, only the shunt
                // count changes from the 100A board.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-25S150A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Sixteen 2mR shunts go with 150A here. The 8S150A and 20S150A presets use the
                // same pairing.
                stBMS.cfg_shuntNum = "16";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-25S200A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 200A board also keeps its own name. It shares all fields with the 100A and
                // 150A 25-cell boards except current and shunt count.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-25S200A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twenty-two 2mR shunts at 200A. The 4S200A and 8S200A presets repeat this pair.
                stBMS.cfg_shuntNum = "22";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-25S50A-WF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The WF board is a BCU13 name on the 25-cell range. It is the only 25S MOS preset
                // with 异口, four battery sensors and four 1mR shunts.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-25S50A-WF"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                // 异口 sets this board apart from the other 25S MOS presets, which all use 同口.
                stBMS.cfg_switchSerial = "异口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                // Four battery sensors instead of two. The only other preset with 4 is the
                // RLY2-25S relay board.
                stBMS.cfg_BatTempNum = "4"; //use_bat_tep
                // Four shunts at 50A, paired with the 1mR string below rather than 2mR.
                stBMS.cfg_shuntNum = "4";  //cltRj1
                // 1mR here, while the other 25-cell MOS boards use 2mR.
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S200A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 4S presets switch to BQ920 for the low part with no high part and no balance
                // sensor, and they narrow the cell pair to 3–4. The current-to-shunt pairs follow
                // the 25S boards: 22 shunts at 200A, 12 at 100A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S200A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                // BQ920 appears only on the 4S boards; each of them writes 无 into hiBqType.
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                // 无 for balance sensors applies to all 4S presets.
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "22";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 4, with a lower count of 3 below.
                stBMS.cfg_maxCells = "4"; //series_num
                // Lower cell count 3, shared by the 4S boards and the two display boards.
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S200A-HT")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The -HT name keeps its own hardware name, but every other field matches 4S200A.
                // Only the two name boxes tell the presets apart.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S200A-HT"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "22";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "4"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S100A-HT")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 4S100A-HT is the only 4S preset at 100A. It uses 12 shunts at 2mR, like the 100A
                // presets of other families.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S100A-HT"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 100A on the 4S range.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "4"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 4S50A uses six shunts at 50A. Several GD and GDH names below point their
                // hardware name here.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Six shunts go with 50A across the 4S, 8S, 15S, 17S and 20S families.
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "4"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S20A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 4S20A keeps its own hardware name with three shunts at 20A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S20A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "20A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Three shunts at 20A. The 15S20A GD pair uses the same count.
                stBMS.cfg_shuntNum = "3";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "4"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-4S20A-GDH")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The GDH name writes the 4S50A hardware name and the 4S50A shunt count of six,
                // yet keeps the 20A current of 4S20A. For example, passing
                // "VELVERO-BCU12-MOS-4S20A-GDH" fills the hardware box with
                // "VELVERO-BCU12-MOS-4S50A" and the current box with "20A".
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-4S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "20A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ920"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Six shunts, following the 4S50A hardware this preset names, not the three of
                // 4S20A.
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "4"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S20A-GD" || prTypeName == "VELVERO-BCU12-MOS-8S20A-GDH")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both GD and GDH names write the 8S50A hardware name, six shunts and 20A. Only
                // prTypeName keeps the exact name passed in.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "20A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                // The 8S boards use BQ930 for the low part with no high part.
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // The 8S range runs from 6 to 8 cells.
                stBMS.cfg_maxCells = "8"; //series_num
                // Lower 8S cell count, shared with the 10S30A board.
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 8S50A is the base named by the 8S GD pair above. Its fields match that pair
                // except current.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S100A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 8S100A keeps its own name, with 12 shunts at 100A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S100A-RYN")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The RYN name writes the 8S100A hardware name and is otherwise identical to
                // 8S100A. Only the product box shows the difference.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S100A-HT")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 8S100A-HT keeps its own hardware name, but all other fields match 8S100A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S100A-HT"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-8S120A-YJ")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The YJ board is a BCU13 name in the 8S family at 120A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-8S120A-YJ"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Fourteen shunts at 120A. The 20S120A presets use 12 at the same current, so
                // shunt count cannot be read from current alone.
                stBMS.cfg_shuntNum = "14";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S150A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 8S150A uses 16 shunts at 150A, the same pair as the 25S and 20S 150A boards.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S150A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "16";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-8S200A" || prTypeName == "VELVERO-BCU12-MOS-8S200A-GD")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both names write the 8S200A hardware name. Passing "VELVERO-BCU12-MOS-8S200A-GD"
                // puts that exact string in the product box and "VELVERO-BCU12-MOS-8S200A" in the
                // hardware box.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-8S200A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twenty-two shunts at 200A, as on the other 2mR 200A boards.
                stBMS.cfg_shuntNum = "22";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "8"; //series_num
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-10S30A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 10S30A is the only 10S preset: 30A, BQ930 low with no high part, and six shunts.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-10S30A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "30A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Six shunts at 30A, the same count the 50A boards use.
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 10, the only preset with this value.
                stBMS.cfg_maxCells = "10"; //series_num
                // The lower count of 6 matches the 8S range.
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-12S-WF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 12S-WF board is a BCU13 name at 200A. It uses BQ940 alone and the 9–15 cell
                // pair of the 15S family.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-12S-WF"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Only four shunts at 200A, paired with 1mR below.
                stBMS.cfg_shuntNum = "4";  //cltRj1
                // 1mR on this board, as on the 25S50A-WF board.
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 15, as in the 15S presets.
                stBMS.cfg_maxCells = "15"; //series_num
                // Lower count 9, as in the 15S and 25S presets.
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 20S family starts here. It uses BQ930 for both parts, two battery sensors
                // and the 12–20 cell pair; 20S50A has six shunts at 50A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                // A BQ930 high part, which the 20S family has and the 15S family lacks.
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                // Lower cell count 12 for the 20S range.
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S50A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Each 20S MUX preset writes the hardware name of its base board, switches RS485
                // to NBC40L and turns set-command support on. It keeps every other base value.
                // Here 20S50A-MUX copies 20S50A except those two fields.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L replaces VELVERO for the MUX variant; baud stays at 9600.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S70A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 20S70A uses eight shunts at 70A, the same count as the 15S70A board.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eight shunts at 70A.
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S70A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MUX variant of 20S70A: same hardware name and shunts, NBC40L on RS485 and
                // support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L, as on the other MUX presets.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S100A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 20S100A has 12 shunts at 100A and VELVERO with support off.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S100A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MUX variant of 20S100A, following the same pattern as the 50A and 70A MUX
                // presets.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L with set-command support on for this MUX preset.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S120A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 20S120A uses 12 shunts at 120A, the same count as its 100A sibling.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S120A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 120A, two fewer than the 8S120A-YJ and 120A-NB-E presets.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S120A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MUX variant of 20S120A on the 20S120A hardware name.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S120A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L on RS485; CAN stays 无 for this MUX preset.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S150A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 20S150A has 16 shunts at 150A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S150A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Sixteen shunts at 150A, matching the 150A-NB-E preset.
                stBMS.cfg_shuntNum = "16";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-20S150A-MUX" || prTypeName == "VELVERO-BCU13-MOS-20S150A-EMUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both names map to the BCU12 20S150A hardware name and add the LANDEVEL CAN
                // protocol to the MUX settings.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-20S150A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Sixteen shunts, the same as the base 20S150A board.
                stBMS.cfg_shuntNum = "16";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L on RS485, as on the other MUX presets.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                // LANDEVEL on CAN sets this branch apart from the other 20S MUX presets, which
                // leave CAN 无.
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-100A-NB-E")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The NB-E boards add the LANDEVEL CAN protocol; this 100A one keeps VELVERO on
                // RS485 with support off.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-100A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 100A.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // LANDEVEL on CAN with VELVERO on RS485. NB-E boards pair LANDEVEL with either
                // VELVERO or NBC40L.
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-120A-NB-E" || prTypeName == "VELVERO-BCU12-MOS-20S120A-EMUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both names share the 120A-NB-E hardware, with 14 shunts, NBC40L, LANDEVEL and
                // support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-120A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Fourteen shunts at 120A.
                stBMS.cfg_shuntNum = "14";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L here, while the 100A and 200A NB-E boards keep VELVERO.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                // LANDEVEL on CAN for both names in this condition.
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-150A-NB-E" || prTypeName == "VELVERO-BCU12-MOS-20S150A-EMUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both names share the 150A-NB-E hardware, with 16 shunts, NBC40L, LANDEVEL and
                // support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-150A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Sixteen shunts at 150A.
                stBMS.cfg_shuntNum = "16";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L with support on, matching the 120A NB-E branch.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                // LANDEVEL on CAN for both names accepted here.
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-120A-TCMAX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // This model shares the 120A-NB-E hardware name and its 14 shunts, but uses the
                // RENNETIX RS485 protocol with no CAN and set-command support off.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-120A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Fourteen shunts, copied from the 120A-NB-E hardware this preset names.
                stBMS.cfg_shuntNum = "14";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX on RS485; the 17S and 15S SCO variants use it too.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-120A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Same hardware name and 14 shunts as 120A-NB-E, but with the VELVERO protocol and
                // no CAN.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-120A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Fourteen shunts, as on the other presets that name the 120A-NB-E hardware.
                stBMS.cfg_shuntNum = "14";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // VELVERO with CAN 无 is what sets this preset apart from the 120A-NB-E branch.
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-200A-NB-E")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 200A with 18 shunts, VELVERO on RS485 and LANDEVEL on CAN.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-200A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eighteen shunts at 200A, unlike the 22 used on the BCU12 200A boards.
                stBMS.cfg_shuntNum = "18";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // LANDEVEL on CAN, with set-command support off.
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-200A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The plain BCU13-200A name writes the 200A-NB-E hardware name. It is identical to
                // that preset except that CAN is 无.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-200A-NB-E"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eighteen shunts, matching the 200A-NB-E preset.
                stBMS.cfg_shuntNum = "18";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // 无 on CAN is the only field that differs from the 200A-NB-E branch.
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-20S200A-EMUX-D")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 200A with 20 shunts, NB铅酸 on RS485, LANDEVEL on CAN and support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-20S200A-EMUX-D"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twenty shunts at 200A, a count used only by the two EMUX-D presets.
                stBMS.cfg_shuntNum = "20";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // Only the EMUX-D presets pair NB铅酸 with set-command support on. The NB-NEC
                // variants use NB铅酸 with support off.
                stBMS.cfg_rs485ProtocolId = "NB铅酸";  //data_type1
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-23S200A-EMUX-D")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 23S EMUX-D board matches the 20S EMUX-D preset except for BQ940 on the low
                // part and the 9–23 cell pair.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-23S200A-EMUX-D"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "200A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                // BQ940 for the low part, where the 20S EMUX-D board uses BQ930.
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "20";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "NB铅酸";  //data_type1
                stBMS.cfg_canProtocolId = "LANDEVEL";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 23, the only preset with this value.
                stBMS.cfg_maxCells = "23"; //series_num
                // Lower count 9, where the 20S EMUX-D board uses 12.
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-20S180A-LS")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The LS board is a BCU13 20S preset at 180A with VELVERO and no CAN.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-20S180A-LS"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "180A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eighteen shunts at 180A, the same count as the 200A NB-E boards.
                stBMS.cfg_shuntNum = "18";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "20"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 17S50A is the base for four variants below: MINOTIA-N, SCO-TS, NB-NEC and YD-G5.
                // Each writes this hardware name and changes only the RS485 protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 17 for the 17S family.
                stBMS.cfg_maxCells = "17"; //series_num
                // Lower count 12, as in the 20S family.
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S50A-MINOTIA-N")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The MINOTIA-N variant shares the 17S50A hardware and changes only the RS485
                // protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA replaces VELVERO; every other field matches 17S50A.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S50A-SCO-TS")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The SCO-TS variant shares the 17S50A hardware and uses RENNETIX.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX on RS485, with support off and baud 9600 as on the base board.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S50A-NB-NEC")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-NEC writes the 17S50A hardware name and changes only the RS485 protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NB铅酸 here with set-command support off, unlike the EMUX-D boards.
                stBMS.cfg_rs485ProtocolId = "NB铅酸";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S50A-YD-G5")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // YD-G5 writes the 17S50A hardware name and changes only the RS485 protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // YD12 is used only by the two YD-G5 presets.
                stBMS.cfg_rs485ProtocolId = "YD12";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S100A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 17S100A is the base for the same four suffixes at 100A, each with 12 shunts.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 100A.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S100A-MINOTIA-N")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Only the RS485 protocol differs from 17S100A (MINOTIA).
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA on the 17S100A hardware name.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S100A-SCO-TS")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Only the RS485 protocol differs from 17S100A (RENNETIX).
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX on the 17S100A hardware name.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S100A-NB-NEC")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-NEC on the 17S100A hardware name; only RS485 changes.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NB铅酸 with support off, as on the 17S50A NB-NEC preset.
                stBMS.cfg_rs485ProtocolId = "NB铅酸";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-17S100A-YD-G5")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // YD-G5 on the 17S100A hardware name.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-17S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // YD12, with every other value copied from 17S100A.
                stBMS.cfg_rs485ProtocolId = "YD12";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S100A-S")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The -S board is a BCU13 17S100A with its own hardware name, but all other values
                // match 17S100A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S100A-S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S100A-SMUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // SMUX writes the 17S100A-S hardware name and applies the MUX pattern: NBC40L and
                // support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S100A-S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L on RS485; CAN stays 无.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S80A-Minotia")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 80A with eight 1mR shunts; this MINOTIA board enables set-command support,
                // unlike the 2mR MINOTIA boards.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S80A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "80A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eight shunts at 80A, paired with the 1mR string below.
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // MINOTIA here with set-command support turned on below.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S80A-S-Minotia")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The S-Minotia board writes the 17S80A-S hardware name and matches the
                // 17S80A-Minotia preset except for its shunt count.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S80A-S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "80A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Ten shunts, while the non-S 17S80A hardware uses eight.
                stBMS.cfg_shuntNum = "10";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // MINOTIA with set-command support on, like the non-S 80A board.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S80A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 17S80A-MUX shares the 17S80A hardware name and eight 1mR shunts with the Minotia
                // preset. Only RS485 changes, to NBC40L; support is on in both.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S80A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "80A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // NBC40L on RS485 for the 80A MUX preset.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-17S80A-S-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // S-MUX shares the 17S80A-S hardware and its ten shunts with S-Minotia, switching
                // RS485 to NBC40L.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-17S80A-S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "80A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Ten shunts, following the -S hardware.
                stBMS.cfg_shuntNum = "10";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MINOTIA-N")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 50A with four 1mR shunts on the 17-cell range, using MINOTIA.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MINOTIA-N"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Four shunts at 50A with 1mR.
                stBMS.cfg_shuntNum = "4";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // MINOTIA with support off, unlike the 17S80A Minotia presets.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-RENNETIX-TC")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Shares the MINOTIA-N hardware and settings but uses RENNETIX.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MINOTIA-N"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "4";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // RENNETIX is the only value that differs from MINOTIA-N.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "17"; //series_num
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MINOTIA-M")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-M is a BCU13 board at 70A with BQ940 alone and the 9–15 cell pair.
                // MINOTIA-N uses BQ930 on both parts and 12–17.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MINOTIA-M"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                // BQ940 with no high part, as in the 15S family.
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Six shunts at 70A with 1mR.
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 15 on this BCU13 board.
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MINOTIA-M-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MUX on the MINOTIA-M hardware: NBC40L with support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MINOTIA-M"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // NBC40L replaces MINOTIA, with support turned on.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S70A is one of the base hardware names in the 15S family. That family uses
                // BQ940 alone, no balance sensor and cells 9–15. Many suffixed names below write
                // one of the 40A, 50A, 70A, 100A or 120A base names.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eight shunts at 70A.
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S40A also uses eight shunts, so its preset differs from 15S70A only in name
                // and current.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Eight shunts at 40A, the same count as 70A.
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S20A-GDH" || prTypeName == "VELVERO-BCU12-MOS-15S20A-GD")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Both GD names write the 15S50A hardware name but keep 20A and three shunts. The
                // 4S and 8S GD presets keep the six shunts of their 50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "20A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Three shunts at 20A, not the six of the 15S50A hardware named above.
                stBMS.cfg_shuntNum = "3";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-13S30A-UART-TP")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The UART-TP board is a BCU13 name at 30A with BQ940 alone, two battery sensors
                // and the 15S cell pair.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-13S30A-UART-TP"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "30A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Four shunts at 30A, while the 10S30A board uses six.
                stBMS.cfg_shuntNum = "4";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S50A uses six shunts at 50A and is the hardware named by the 15S50A variants
                // and the GD pair.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-CAN-15S50A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The CAN-15S50A board keeps its own hardware name. It matches 15S50A except for
                // the CAN protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-CAN-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // YYNEW on CAN. The relay boards use the same string.
                stBMS.cfg_canProtocolId = "YYNEW";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S100A uses 12 shunts at 2mR and is the hardware named by the 15S100A variants.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S120A")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S120A keeps 12 shunts at 120A, the same as 15S100A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S120A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 120A.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-MINOTIA-GF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The MINOTIA-GF variants keep VELVERO on RS485 and add SIF_NIUG0 on CAN.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // SIF_NIUG0 appears only on the four MINOTIA-GF presets.
                stBMS.cfg_canProtocolId = "SIF_NIUG0";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-MINOTIA-GF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-GF on the 15S40A hardware; only CAN differs from the base.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // SIF_NIUG0 on CAN with VELVERO kept on RS485.
                stBMS.cfg_canProtocolId = "SIF_NIUG0";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-MINOTIA-GF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-GF on the 15S50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // SIF_NIUG0 on CAN.
                stBMS.cfg_canProtocolId = "SIF_NIUG0";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-MINOTIA-GF")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-GF on the 15S100A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // SIF_NIUG0 on CAN, with support off.
                stBMS.cfg_canProtocolId = "SIF_NIUG0";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-NB-CX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The NB-CX presets write a 15S base hardware name and change two fields: NBC30 on
                // RS485 and a baud of 115200.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC30 is used only by the four NB-CX presets.
                stBMS.cfg_rs485ProtocolId = "NBC30";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // 115200 instead of 9600, and it goes with NBC30.
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-NB-CX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-CX on the 15S40A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC30 on RS485.
                stBMS.cfg_rs485ProtocolId = "NBC30";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // 115200 baud, as on the other NB-CX presets.
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-NB-CX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-CX on the 15S50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC30 at 115200, as in the branches above.
                stBMS.cfg_rs485ProtocolId = "NBC30";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-NB-CX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-CX on the 15S100A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC30 on RS485 with 12 shunts at 2mR.
                stBMS.cfg_rs485ProtocolId = "NBC30";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-NB-BX" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S70A-NB-CL" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S70A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Three names share the 15S70A hardware, and inner ifs choose between them. NB-BX
                // gets NBB35 with support off, NB-CL gets NBC40L with support off, and MUX gets
                // NBC40L with support on.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB35 is written first for all three names and is kept only for NB-BX; the check
                // just after overwrites it for the other two.
                stBMS.cfg_rs485ProtocolId = "NBB35";  //data_type1
                // This must stay after the NBB35 assignment above. Reversing the two would leave
                // NB-CL and MUX with NBB35.
                if(prTypeName == "VELVERO-BCU12-MOS-15S70A-NB-CL" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S70A-MUX")
                {
                    // NBC40L for NB-CL and MUX, with no trailing comment on this assignment.
                    stBMS.cfg_rs485ProtocolId = "NBC40L";
                }
                // No CAN for any of the three names.
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // 9600 for all three names, while the 15S40A NB pair below uses 115200.
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
                // Support is set off above and switched on only for the MUX name. Passing
                // "VELVERO-BCU12-MOS-15S70A-MUX" ends with NBC40L and 开启; "…-NB-CL" ends with
                // NBC40L and 关闭.
                if(prTypeName == "VELVERO-BCU12-MOS-15S70A-MUX")
                {
                    // Only the MUX name reaches this assignment.
                    stBMS.cfg_protoSetEn = "开启"; //设置指令支持
                }
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-NB-BX" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S40A-NB-CL")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 15S40A NB pair has no MUX member, so set-command support stays off for both
                // names.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB35 is kept for NB-BX and replaced for NB-CL just below.
                stBMS.cfg_rs485ProtocolId = "NBB35";  //data_type1
                // Only the NB-CL name changes the RS485 protocol here.
                if (prTypeName == "VELVERO-BCU12-MOS-15S40A-NB-CL")
                {
                    // NBC40L for 15S40A-NB-CL.
                    stBMS.cfg_rs485ProtocolId = "NBC40L";
                }
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // 115200 for both names in this branch, unlike the 70A, 50A and 100A NB pairs at
                // 9600.
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-NB-BX" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S50A-NB-CL" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S50A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The same three-way scheme as 15S70A, on the 15S50A hardware with six shunts.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB35 for NB-BX; the next check overrides it for NB-CL and MUX.
                stBMS.cfg_rs485ProtocolId = "NBB35";  //data_type1
                // The override must follow the default assignment, or NBB35 would win.
                if (prTypeName == "VELVERO-BCU12-MOS-15S50A-NB-CL" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S50A-MUX")
                {
                    // NBC40L for NB-CL and MUX.
                    stBMS.cfg_rs485ProtocolId = "NBC40L";
                }
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
                // Only the 15S50A-MUX name turns support on.
                if (prTypeName == "VELVERO-BCU12-MOS-15S50A-MUX")
                {
                    // Final set-command value for the MUX name.
                    stBMS.cfg_protoSetEn = "开启"; //设置指令支持
                }
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-NB-BX" ||
                prTypeName == "VELVERO-BCU12-MOS-15S100A-NB-CL" ||
                prTypeName == "VELVERO-BCU12-MOS-15S100A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The same three-way scheme on the 15S100A hardware with 12 shunts.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB35 for NB-BX, replaced for the other two names.
                stBMS.cfg_rs485ProtocolId = "NBB35";  //data_type1
                // NB-CL and MUX both take NBC40L.
                if (prTypeName == "VELVERO-BCU12-MOS-15S100A-NB-CL" ||
                     prTypeName == "VELVERO-BCU12-MOS-15S100A-MUX")
                {
                    // NBC40L for 15S100A NB-CL and MUX.
                    stBMS.cfg_rs485ProtocolId = "NBC40L";
                }
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
                // Support goes on only for 15S100A-MUX.
                if (prTypeName == "VELVERO-BCU12-MOS-15S100A-MUX")
                {
                    // 开启 for the MUX name.
                    stBMS.cfg_protoSetEn = "开启"; //设置指令支持
                }
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S120A-MUX")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S120A-MUX writes the 15S120A hardware name with NBC40L on RS485.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S120A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBC40L on RS485 for this MUX preset.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
                // This second assignment replaces the 关闭 written just above, so this preset ends
                // with set-command support 开启, like the other MUX presets.
                stBMS.cfg_protoSetEn = "开启"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-15S100A-CL") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The 15S CL boards are BCU13 names with their own hardware names. They use NBC40L
                // with support off and 1mR shunts: seven at 100A, ten at 120A and twelve at 150A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-15S100A-CL"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Seven shunts at 100A, fewer than the twelve used at 2mR.
                stBMS.cfg_shuntNum = "7";  //cltRj1
                // 1mR on all three CL boards.
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                // NBC40L here with set-command support off, unlike the MUX presets that pair
                // NBC40L with 开启.
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-15S120A-CL") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S120A-CL with its own hardware name.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-15S120A-CL"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "120A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Ten 1mR shunts at 120A.
                stBMS.cfg_shuntNum = "10";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MOS-15S150A-CL") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // 15S150A-CL, the only 15S preset at 150A.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MOS-15S150A-CL"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "150A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve 1mR shunts at 150A.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "1mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "NBC40L";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-NB-BP")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The NB-BP presets write a 15S base hardware name and use NBB110 at 115200.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB110 is used only by the four NB-BP presets.
                stBMS.cfg_rs485ProtocolId = "NBB110";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                // 115200 baud with NBB110.
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-NB-BP")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-BP on the 15S40A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB110 at 115200, as on the 70A NB-BP preset.
                stBMS.cfg_rs485ProtocolId = "NBB110";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-NB-BP")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-BP on the 15S50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // NBB110 on RS485.
                stBMS.cfg_rs485ProtocolId = "NBB110";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-NB-BP")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // NB-BP on the 15S100A hardware, with one difference from the base.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                // 5mR replaces the 2mR of the 15S100A base, while the shunt count stays at 12.
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "NBB110";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "115200";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-MINOTIA-M")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The MINOTIA-M variants use MINOTIA at 9600 with no CAN.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA on the 15S70A hardware at 9600.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-MINOTIA-M")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-M on the 15S40A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA on RS485, with every other field copied from 15S40A.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-MINOTIA-M")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-M on the 15S50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA on RS485 for the 50A hardware.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-MINOTIA-M")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MINOTIA-M on the 15S100A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // MINOTIA with 12 shunts at 2mR.
                stBMS.cfg_rs485ProtocolId = "MINOTIA";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S70A-SCO-RU")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The SCO-RU variants use RENNETIX at 9600.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S70A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "70A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX on the 15S70A hardware.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S40A-SCO-RU")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // SCO-RU on the 15S40A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S40A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "40A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "8";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX at 9600.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S50A-SCO-RU")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // SCO-RU on the 15S50A hardware.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S50A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "50A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "6";  //cltRj1
                stBMS.cfg_shuntResis = "2mR"; //cltRj1a
                // RENNETIX with six shunts.
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MOS-15S100A-SCO-RU")
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // SCO-RU on the 15S100A hardware; like 15S100A-NB-BP, it also changes the shunt
                // resistance.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-MOS-15S100A"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "100A"; //charge_max_cur
                stBMS.cfg_switchType = "MOS"; //dchg_type
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "12";  //cltRj1
                // 5mR with 12 shunts, the same pair as 15S100A-NB-BP.
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "RENNETIX";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "15"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MLR2-20S-AGV-HK" || prTypeName == "VELVERO-BCU13-MLR2-20S-TE" || prTypeName == "VELVERO-BCU13-RLY2-20S-TE")  //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The hardware name copies the product name, so each of the three names is its own
                // hardware entry. For example, "VELVERO-BCU13-RLY2-20S-TE" appears unchanged in
                // both name boxes.
                stBMS.cfg_hwTypeName = prTypeName; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                // The switch type is chosen from the name: the RLY2 name gets 2RLY, and the two
                // MLR2 names get 2MLR.
                if (prTypeName == "VELVERO-BCU13-RLY2-20S-TE")
                {
                    // 2RLY for the RLY2-20S-TE name only.
                    stBMS.cfg_switchType = "2RLY"; //dchg_type
                }
                else
                {
                    // 2MLR for the AGV-HK and MLR2-TE names.
                    stBMS.cfg_switchType = "2MLR"; //dchg_type
                }
                // 异口 for all three 20S relay names.
                stBMS.cfg_switchSerial = "异口"; //KAmode
                // BQ930 for both parts, like the 20S MOS boards.
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // One shunt at 600A, paired with 5mR.
                stBMS.cfg_shuntNum = "1";  //cltRj1
                // 5mR on the relay boards.
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // YYNEW on CAN with VELVERO on RS485.
                stBMS.cfg_canProtocolId = "YYNEW";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 20, as in the 20S MOS family.
                stBMS.cfg_maxCells = "20"; //series_num
                // Lower count 12.
                stBMS.cfg_minCells = "12";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-MLR2-8S" || prTypeName == "VELVERO-BCU12-MLR2-8S-TE" || prTypeName == "VELVERO-BCU13-RLY2-8S-TE" || prTypeName == "VELVERO-BCU13-MLR2-8S-GH")  //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // Three of the four names use their own text as hardware name. The GH name instead
                // takes the 20S AGV-HK hardware name, though this branch sets the 8S cell pair.
                // Passing "VELVERO-BCU13-MLR2-8S-GH" fills the hardware box with
                // "VELVERO-BCU13-MLR2-20S-AGV-HK".
                if (prTypeName == "VELVERO-BCU13-MLR2-8S-GH")
                {
                    // Hardware name for the GH product only.
                    stBMS.cfg_hwTypeName = "VELVERO-BCU13-MLR2-20S-AGV-HK"; //hwTypeName
                }
                else
                {
                    // The other three 8S relay names copy the product name.
                    stBMS.cfg_hwTypeName = prTypeName; //hwTypeName
                }
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                // As in the 20S relay branch, only the RLY2 name gets 2RLY.
                if (prTypeName == "VELVERO-BCU13-RLY2-8S-TE")
                {
                    // 2RLY for RLY2-8S-TE.
                    stBMS.cfg_switchType = "2RLY"; //dchg_type
                }
                else
                {
                    // 2MLR for the three MLR2 names, including GH.
                    stBMS.cfg_switchType = "2MLR"; //dchg_type
                }
                // 异口, as on the 20S relay boards.
                stBMS.cfg_switchSerial = "异口"; //KAmode
                stBMS.cfg_lowBqType = "BQ930"; //Isense_ic_low
                // No high part on the 8S relay boards, while the 20S relay boards set BQ930.
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // One 5mR shunt at 600A, as in the 20S relay branch.
                stBMS.cfg_shuntNum = "1";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "YYNEW";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // Upper cell count 8.
                stBMS.cfg_maxCells = "8"; //series_num
                // Lower cell count 6, as in the 8S MOS presets.
                stBMS.cfg_minCells = "6";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU13-MLR2-25S")  //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // MLR2-25S uses BQ940 low and BQ930 high like the 25S MOS boards. It has 2MLR, 异口
                // and no balance sensor.
                stBMS.cfg_hwTypeName = "VELVERO-BCU13-MLR2-25S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                stBMS.cfg_switchType = "2MLR"; //dchg_type
                stBMS.cfg_switchSerial = "异口"; //KAmode
                // BQ940 for the low part on the 25-cell relay board.
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                stBMS.cfg_shuntNum = "1";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "YYNEW";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // The 9–25 cell pair, shared with the 25S MOS boards.
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-RLY2-25S") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // RLY2-25S differs from MLR2-25S in its 2RLY switch, one balance sensor and four
                // battery sensors.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-RLY2-25S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                stBMS.cfg_switchType = "2RLY"; //dchg_type
                stBMS.cfg_switchSerial = "异口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                // One balance sensor, while MLR2-25S writes 无.
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                // Four battery sensors, shared only with 25S50A-WF.
                stBMS.cfg_BatTempNum = "4"; //use_bat_tep
                stBMS.cfg_shuntNum = "1";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "YYNEW";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-BCU12-RLY1-25S") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // RLY1-25S has a 1RLY switch with 同口, 12 shunts at 5mR and no CAN protocol.
                stBMS.cfg_hwTypeName = "VELVERO-BCU12-RLY1-25S"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                stBMS.cfg_switchType = "1RLY"; //dchg_type
                // 同口 here, while the other relay boards use 异口.
                stBMS.cfg_switchSerial = "同口"; //KAmode
                stBMS.cfg_lowBqType = "BQ940"; //Isense_ic_low
                stBMS.cfg_hiBqType = "BQ930";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "1";  //use_balance_tep
                stBMS.cfg_BatTempNum = "2"; //use_bat_tep
                // Twelve shunts at 5mR, instead of the single 5mR shunt of the other relay boards.
                stBMS.cfg_shuntNum = "12";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                // 无 on CAN, while the other relay boards set YYNEW.
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "有"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "9";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-Cl-Cust-Clmtr-Sqmt") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The all-无 board keeps the 600A, single 5mR shunt and VELVERO values of the relay
                // boards.
                stBMS.cfg_hwTypeName = "VELVERO-Cl-Cust-Clmtr-Sqmt"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                // Switch type, switch mode and both parts are 无 on this board.
                stBMS.cfg_switchType = "无"; //dchg_type
                stBMS.cfg_switchSerial = "无"; //KAmode
                stBMS.cfg_lowBqType = "无"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                // 无 battery sensors, while the MOS sensor count stays "1".
                stBMS.cfg_BatTempNum = "无"; //use_bat_tep
                stBMS.cfg_shuntNum = "1";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                // 无 here; the two display boards are the only presets with this value.
                stBMS.cfg_noScd = "无"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                stBMS.cfg_maxCells = "25"; //series_num
                // Lower count 3, giving the widest cell pair, 3–25.
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else if (prTypeName == "VELVERO-LCD-MTCarDgns") //测绘方案
            {
                //====MCU_タイプ_一致_BDRB=============================================
                stBMS.cfg_prTypeName = prTypeName; //prTypeName
                // The LCD board writes the same values as the preset just above. Only the name
                // fields and the batch box set after the chain differ.
                stBMS.cfg_hwTypeName = "VELVERO-LCD-MTCarDgns"; //hwTypeName
                //-------------------------------------------------------------------
                stBMS.cfg_maxCurt = "600A"; //charge_max_cur
                stBMS.cfg_switchType = "无"; //dchg_type
                stBMS.cfg_switchSerial = "无"; //KAmode
                stBMS.cfg_lowBqType = "无"; //Isense_ic_low
                stBMS.cfg_hiBqType = "无";  //Isense_ic_hg
                stBMS.cfg_mosTempNum = "1";  //use_mos2_tep
                stBMS.cfg_balanceTempNum = "无";  //use_balance_tep
                stBMS.cfg_BatTempNum = "无"; //use_bat_tep
                stBMS.cfg_shuntNum = "1";  //cltRj1
                stBMS.cfg_shuntResis = "5mR"; //cltRj1a
                stBMS.cfg_rs485ProtocolId = "VELVERO";  //data_type1
                stBMS.cfg_canProtocolId = "无";  //data_type2
                stBMS.cfg_noScd = "无"; //use_rs485_part
                stBMS.cfg_rs485BaudId = "9600";  //rs485_total_cfg
                // The 3–25 pair, as on the preceding board.
                stBMS.cfg_maxCells = "25"; //series_num
                stBMS.cfg_minCells = "3";  //series_num_low
                //协议配置
                stBMS.cfg_protoSetEn = "关闭"; //设置指令支持
            }
            else
            {
                // An unmatched name leaves stBMS and every box as they were. It also skips the
                // fixed hardware version, tester ID and batch values below, so they are written
                // only for known names.
                return;
            }
            //------------------------------------------
            prTypeName_comboBox3.Text = stBMS.cfg_prTypeName;
            // The boxes are filled from stBMS, not from literals, so the values a branch writes
            // are the ones shown. Its inner overrides, such as the MUX NBC40L and 开启, are already
            // applied by this point.
            hwTypeName_comboBox3.Text = stBMS.cfg_hwTypeName;
            // Current is shown as text with its unit, for example "150A".
            maxCurt_comboBox3.Text = stBMS.cfg_maxCurt;
            switchType_comboBox3.Text = stBMS.cfg_switchType;
            switchSerial_comboBox.Text = stBMS.cfg_switchSerial;
            lowBqType_comboBox3.Text = stBMS.cfg_lowBqType;
            hiBqType_comboBox3.Text = stBMS.cfg_hiBqType;
            mosTempNum_comboBox3.Text = stBMS.cfg_mosTempNum;
            balanceTempNum_comboBox3.Text = stBMS.cfg_balanceTempNum;
            BatTempNum_comboBox3.Text = stBMS.cfg_BatTempNum;
            shuntNum_comboBox3.Text = stBMS.cfg_shuntNum;
            shuntResis_comboBox3.Text = stBMS.cfg_shuntResis;
            // After a three-way 15S branch this shows NBB35 or NBC40L, depending on the name
            // traced above.
            rs485ProtocolId_comboBox3.Text = stBMS.cfg_rs485ProtocolId;
            canProtocolId_comboBox3.Text = stBMS.cfg_canProtocolId;
            noScd_comboBox3.Text = stBMS.cfg_noScd;
            // Baud is shown as the string written by the branch, either "9600" or "115200".
            rs485BaudId_comboBox3.Text = stBMS.cfg_rs485BaudId;
            maxCells_comboBox3.Text = stBMS.cfg_maxCells;
            minCells_comboBox3.Text = stBMS.cfg_minCells;
            // The set-command box takes the value after any MUX override, for example 开启 for
            // 15S120A-MUX.
            protoEn_comboBox1.Text = stBMS.cfg_protoSetEn;
            // The hardware version box gets "101" for every matched preset, whatever the branch.
            hwVer_comboBox3.Text = "101";
            //-----------------testID:-----
            testerID_comboBox3.Text = "1";
            // The literal comes first here, which compares the same as name == literal. Only the
            // LCD board matches.
            if ("VELVERO-LCD-MTCarDgns" == prTypeName)
            {
                // Batch "6" for the LCD board. The Cl-Cust board, whose values are otherwise the
                // same, gets "1".
                prBatch_comboBox.Text = "6";
            }
            else
            {
                // Batch "1" for every other matched preset.
                prBatch_comboBox.Text = "1";
            }
        }
    }
}
