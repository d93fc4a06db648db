/*
 * Supplies the launcher's English or Thai strings and button images through static state that init
 * fills and the forms then read. init picks the language with a single comparison and overwrites
 * dictionary entries and image fields in place. Text turns a key and positional arguments into
 * display text by plain substring replacement, so translated templates must keep the same markers
 * as the English ones. Both language branches must stay in step: a key or image set in only one of
 * them shows up as a bare key or a null image in the other language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Patcher
{
    /// <summary>
    /// Holds the launcher's UI strings and button images for one language, chosen by init from
    /// Form1.szClientLang. Everything is static. Until init runs, Text returns the key name itself
    /// and every bitmap is null.
    /// </summary>
    public class Lang
    {
        /// <summary>
        /// Values are templates whose {0}, {1}… markers Text fills. init writes through the
        /// indexer, so a second call replaces entries instead of throwing on a duplicate key, and
        /// the dictionary is never cleared.
        /// </summary>
        public static Dictionary<String, String> dict = new Dictionary<String, String>();

        /// <summary>
        /// Reads Form1.szClientLang only when called, so changing that field later has no effect
        /// until init runs again, which rewrites every entry and image field in place.
        /// </summary>
        public static void init()
        {
            // The comparison is ordinal and case-sensitive: only the exact string "en" selects
            // English, while "EN", "en-US", an empty string or null all take the Thai branch
            // below.
            if (Form1.szClientLang == "en")
            {
                // Text fills the two markers in order, so Text("TITLE_TEXT", "2", "15") gives "Ver
                // 2.15"; the _TEST variants only add a suffix.
                dict["TITLE_TEXT"] = "Ver {0}.{1}";
                dict["TITLE_INSTALL_TEXT"] = "Client Installer (Ver {0}.{1})";
                dict["TITLE_TEXT_TEST"] = "Ver {0}.{1}_TEST";
                dict["TITLE_INSTALL_TEXT_TEST"] = "Client Installer (Ver {0}.{1})_TEST";

                //Form Eng
                dict["WINDOWMODE_LABEL"] = "Windowed Mode";
                dict["CHECKING_PATCH"] = "Checking new patches.";
                // \n breaks the line in the displayed text and \n\n leaves a blank line before the
                // Yes/No instruction; {0} takes the file name. FILEACCESS_ERROR below holds the
                // same English wording under its own key.
                dict["CRC_ERR_MAKHASH"] = "Cannot access file '{0}'\nPlease check if other programs are using this file.\n\nClick 'Yes' to try again, Click 'No' to exit.";
                // The 4 GB and 200 MB amounts in these two messages are literal text; Text fills
                // only {0}, so editing the amounts here changes only what is shown.
                dict["DRIVE_SPACE_NOT_ENOUGH1"] = "Drive space not enough ({0}) Requires at least 4 GB.";
                dict["DRIVE_SPACE_NOT_ENOUGH2"] = "Drive space not enough ({0}) Requires at least 200 MB.";
                dict["JSON_INVALID"] = "The internet requires a login.";
                dict["JSON_INVALID_MSGBOX"] = "The internet requires a login!\nAfter successfully logging in, close Patcher and run again.";
                // {0} takes the error text, which is inserted literally, braces and all, because
                // Text does no formatting of its own.
                dict["JSON_ERROR"] = "An error occurred\n\nError: {0}";
                dict["MAINTENANCE_LABEL"] = "Temporary server maintenance";
                dict["SKIPPATCH_LABEL"] = "Skip Patch";
                dict["CHECKINGFILE_LABEL"] = "Checking files..";
                dict["PATCHINSTALL_LABEL"] = "Installing the update patch";
                dict["DOWNLOADING_LABEL"] = "Downloading";
                // The second variant differs only by "(Code 2)", so the two failure texts can be
                // told apart on screen.
                dict["PACKAGEFILECHECK_ERROR"] = "An error occurred while checking the game files.\nTry check files again?";
                dict["PACKAGEFILECHECK_ERROR2"] = "An error occurred while checking the game files (Code 2)\nTry check files again?";
                dict["PACKAGEINFO_ERROR"] = "The internet requires a login!\nAfter successfully logging in, close Patcher and run again.";
                dict["CRCCHECK_LABEL"] = "Verify the authenticity of files";
                // One marker: Text("PATCHCOMPLETE_LABEL", "1.2") yields "Ready to Start Game
                // (1.2)".
                dict["PATCHCOMPLETE_LABEL"] = "Ready to Start Game ({0})";
                // {0} takes the remaining seconds as a string; the text says "Second(s)", so no
                // singular or plural choice is needed when the count is 1.
                dict["SELFUPDATE_RESTARTING_LABEL"] = "Please wait. Restarting patcher in {0} Second(s)";
                dict["UNZIP_ERROR"] = "Unable to read zip file. File may be damaged. Please try entering the program again.\nError: {0}";
                dict["FILE_LABEL"] = "File";
                dict["UNZIP_ERROR2"] = "An error occurred during file installation.\nError: {0}\n\nClick 'Yes' to try again or click 'No' to exit.";
                dict["CHECKINGPATCHLIST_LABEL"] = "Checking for updates..";
                // CHECKINGPATCHLIST_ERROR and DOWNLOAD_ERROR share this wording: the error text
                // goes in {0}, followed by a yes/no question.
                dict["CHECKINGPATCHLIST_ERROR"] = "An error occurred while downloading\nError: {0}\n\nTry download again?";
                dict["SELFUPDATE_LABEL"] = "Updating the patcher (Ver.{0})";
                dict["PACKAGEINFOCHECK_LABEL"] = "Processing accuracy";
                // Three markers: Text("DOWNLOADINGINFO_LABEL", "10 MB", "250 MB", "1.5 MB") gives
                // "Size 10 MB/250 MB Speed 1.5 MBps", so the speed argument must end in a unit
                // that reads correctly before the literal "ps".
                dict["DOWNLOADINGINFO_LABEL"] = "Size {0}/{1} Speed {2}ps";
                // {0} is the file and {1} its size; both arrive as already formatted strings.
                dict["DOWNLOAD_DRIVESPACE_NOTENOUGH"] = "Current drive space is not enough to save file {0} size {1}\nTry download again?";
                dict["DOWNLOAD_ERROR"] = "An error occurred while downloading\nError: {0}\n\nTry download again?";
                dict["FILEACCESS_ERROR"] = "Cannot access file '{0}'\nPlease check if other programs are using this file.\n\nClick 'Yes' to try again, Click 'No' to exit.";
                dict["EXITCONFIRM_MSGBOX"] = "Exit Patcher?";
                dict["REPAIRCONFIRM_MSGBOX"] = "Do you want to repair client files?";
              
                //Form2 Eng
                dict["CONFIG_TITLE"] = "Options";
                // Menu keys run from CONFIG_MENU1 to CONFIG_MENU5; menus 2 to 5 each have a
                // CONFIG_MENUn_DESCRIPT text further down, and menu 1 has checkbox and drop-list
                // hints instead.
                dict["CONFIG_MENU1"] = "Display Setting";
                dict["CONFIG_MENU2"] = "Music Download";
                dict["CONFIG_MENU3"] = "Reinstall Client";
                dict["CONFIG_MENU4"] = "Ram Cache";
                dict["CONFIG_MENU5"] = "Language";
                // Checkbox keys are numbered 1, 7, 4, 3 and 5, with no 2 or 6; the numbers are
                // identifiers, not positions, and a lookup must use exactly one of these names.
                dict["CONFIG_MENU1_CHECKBOX1"] = "Windowed Mode";
                dict["CONFIG_MENU1_CHECKBOX7"] = "Remember Login ID";
                // Each label ending in "(?)" (checkboxes 3, 4 and 5) has a matching _HINT key
                // below that holds its explanation.
                dict["CONFIG_MENU1_CHECKBOX4"] = "Switch Windowed/Full Screen Mode (?)";
                dict["CONFIG_MENU1_CHECKBOX3"] = "V-Sync OFF (?)";
                dict["CONFIG_MENU1_CHECKBOX5"] = "High Graphic Performance (?)";
                // Hint texts carry no markers, so they need no arguments.
                dict["CONFIG_MENU1_CHECKBOX3_HINT"] = "Disable Vertical Sync to prevent frame rate limit.";
                dict["CONFIG_MENU1_CHECKBOX4_HINT"] = "Use the 'Alt + Enter' shortcut key to switch between windowed mode and full screen mode while in the game.";
                dict["CONFIG_MENU1_CHECKBOX5_HINT"] = "Increased performance of games with multi-threaded rendering.";

                dict["CANNOT_USE_CONFIG"] = "Is still not available until the system has finished updating the patches.";
                dict["CONFIG_CHECKING_LABEL"] = "Files Checking:";
                // Dictionary keys are matched exactly and case-sensitively, so callers must use
                // each key exactly as it is written here.
                dict["CONFIG_MEMMORYLESS_WARNING"] = "The computer has less than 2GB of RAM, some programs may not load files to protect their memory full.";
                dict["CONFIG_CHECKFILES_FAIL_LABEL"] = "There was a problem checking the file validity!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT"] = "There was a problem checking the file.  Please try again";
                dict["CONFIG_CHECKFILES_FAIL_LABEL2"] = "There was a problem fetching the file list!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT2"] = "There was a problem fetching the file list.  Please try again";
                dict["CONFIG_CHECKFILES_COMPLETE"] = "Inspection completed. Complete game file.";
                dict["CONFIG_CHECKFILES_COMPLETE2"] = "Inspection completed. Complete game file.";

                dict["CONFIG_MENU2_DESCRIPT"] = "Downloading add-on game files to reduce the delay of loading music files within the game.  Proceed to download all the music files stored in the device in advance.";
                dict["CONFIG_MENU3_DESCRIPT"] = "When encountering certain issues within the game or error notifications, game files can be fixed for the problem.";
                dict["CONFIG_MENU4_DESCRIPT"] = "Loading files using 'Ram Cache' for players who have lag symptoms while playing games.";
                dict["CONFIG_MENU5_DESCRIPT"] = "Choose the language used for Patcher UI.";
                // The RAM amounts in the two radio labels are literal text with no markers, so no
                // arguments are needed.
                dict["CONFIG_MENU4_RADIO1"] = "Load all files. (Uses about 4 GB of RAM)";
                dict["CONFIG_MENU4_RADIO2"] = "Load only dance model. (Uses about 1 GB of RAM)";
                dict["CONFIG_MENU5_SAVELANG_ALERT"] = "The language selection has been saved successfully. Will take effect the next time.";
                // The three drop-list hints are numbered 1 to 3 and have no matching label key in
                // this dictionary.
                dict["CONFIG_MENU1_DROPLIST1_HINT"] = "Limit the maximum FPS so that it does not exceed the specified value.";
                dict["CONFIG_MENU1_DROPLIST2_HINT"] = "FPS Mode Compilation of different type.";
                dict["CONFIG_MENU1_DROPLIST3_HINT"] = "Select type in full screen mode. Use the 'Alt + Enter' shortcut key to switch between windowed mode and full screen mode while in the game.";

                // English button images come from the *_en resources. Each button gets normal,
                // hover and press images here, and four of the six buttons also get a _non image.
                startgamebtn = Patcher.Properties.Resources.startgamebtn_en;
                startgamebtn_hover = Patcher.Properties.Resources.startgamebtn_en_hover;
                startgamebtn_press = Patcher.Properties.Resources.startgamebtn_en_press;
                startgamebtn_non = Patcher.Properties.Resources.startgamebtn_en_non;
                configbtn = Patcher.Properties.Resources.configbtn_en;
                configbtn_hover = Patcher.Properties.Resources.configbtn_en_hover;
                configbtn_press = Patcher.Properties.Resources.configbtn_en_press;
                configbtn_non = Patcher.Properties.Resources.configbtn_en_non;
                fbloginbtn = Patcher.Properties.Resources.fbloginbtn_en;
                fbloginbtn_hover = Patcher.Properties.Resources.fbloginbtn_en_hover;
                fbloginbtn_press = Patcher.Properties.Resources.fbloginbtn_en_press;
                fbloginbtn_non = Patcher.Properties.Resources.fbloginbtn_en_non;
                configloadbtn = Patcher.Properties.Resources.configloadbtn_en;
                configloadbtn_hover = Patcher.Properties.Resources.configloadbtn_en_hover;
                configloadbtn_press = Patcher.Properties.Resources.configloadbtn_en_press;
                configchkbtn = Patcher.Properties.Resources.configchkbtn_en;
                configchkbtn_hover = Patcher.Properties.Resources.configchkbtn_en_hover;
                configchkbtn_press = Patcher.Properties.Resources.configchkbtn_en_press;
                configchkbtn_non = Patcher.Properties.Resources.configchkbtn_en_non;
                configokbtn = Patcher.Properties.Resources.configokbtn_en;
                configokbtn_hover = Patcher.Properties.Resources.configokbtn_en_hover;
                configokbtn_press = Patcher.Properties.Resources.configokbtn_en_press;
            }
            else
            {
                // This is the default branch: it gives Thai text for every language code except
                // "en". It fills the same keys as the English branch, so a key added to one branch
                // must be added to the other, or Text returns the bare key name in the other
                // language.
                dict["TITLE_TEXT"] = "Ver {0}.{1}";
                // Only the words around "(Ver {0}.{1})" are translated; the markers keep their
                // order, so callers pass the same arguments whatever the language.
                dict["TITLE_INSTALL_TEXT"] = "ตัวช่วยการติดตั้ง (Ver {0}.{1})";
                dict["TITLE_TEXT_TEST"] = "Ver {0}.{1}_TEST";
                dict["TITLE_INSTALL_TEXT_TEST"] = "ตัวช่วยการติดตั้ง (Ver {0}.{1})_TEST";

                //Form TH
                dict["WINDOWMODE_LABEL"] = "ตั้งค่าโหมดหน้าต่าง";
                dict["CHECKING_PATCH"] = "กำลังตรวจสอบแพตช์ใหม่";
                dict["CRC_ERR_MAKHASH"] = "ไม่สามารถเข้าถึงไฟล์ {0}\nกรุณาตรวจสอบว่ามีโปรแกรมอื่นใช้ไฟล์นี้อยู่หรือไม่\n\nกด Yes เพื่อลองใหม่ กด No เพื่อออกจากโปรแกรม";
                dict["DRIVE_SPACE_NOT_ENOUGH1"] = "เนื้อที่ว่างของไดรว์ปัจจุบัน ({0}) ไม่เพียงพอต่อการติดตั้งเกม ต้องการอย่างน้อย 4 GB";
                dict["DRIVE_SPACE_NOT_ENOUGH2"] = "แจ้งเตือนเนื้อที่ว่างของไดรว์ปัจจุบัน ({0}) ไม่เพียงพอต่อการเล่นเกม ต้องการอย่างน้อย 200 MB หากดำเนินการต่อไปอาจเกิดปัญหาบางอย่างขึ้นได้";
                dict["JSON_INVALID"] = "อินเตอร์เน็ตจำเป็นต้องมีการเข้าสู่ระบบ";
                dict["JSON_INVALID_MSGBOX"] = "อินเตอร์เน็ตจำเป็นต้องมีการเข้าสู่ระบบ!\nหลังจากเข้าสู่ระบบเรียบร้อยแล้วให้ปิด Patcher แล้วเปิดใหม่อีกครั้ง";
                dict["JSON_ERROR"] = "เกิดข้อผิดพลาดบางประการ\n\nError: {0}";
                dict["MAINTENANCE_LABEL"] = "ปิดปรับปรุงเซิร์ฟเวอร์ชั่วคราว";
                dict["SKIPPATCH_LABEL"] = "แพตช์อัพเดทไม่ใช้งาน กำลังข้ามแพตช์";
                dict["CHECKINGFILE_LABEL"] = "กำลังตรวจสอบไฟล์..";
                dict["PATCHINSTALL_LABEL"] = "กำลังติดตั้งแพตช์อัพเดท";
                dict["DOWNLOADING_LABEL"] = "กำลังดาวน์โหลด";
                dict["PACKAGEFILECHECK_ERROR"] = "เกิดข้อผิดพลาดระหว่างการตรวจสอบไฟล์เกม\nดำเนินการใหม่อีกครั้งหรือไม่?";
                dict["PACKAGEFILECHECK_ERROR2"] = "เกิดข้อผิดพลาดระหว่างการตรวจสอบไฟล์เกม (Code:2)\nดำเนินการใหม่อีกครั้งหรือไม่?";
                dict["PACKAGEINFO_ERROR"] = "เกิดข้อผิดพลาดในการตรวจหาอัพเดท\nกรุณาตรวจสอบสถานะการให้บริการอินเตอร์เน็ตของท่าน!!";
                dict["CRCCHECK_LABEL"] = "ตรวจสอบความถูกต้องของไฟล์";
                dict["PATCHCOMPLETE_LABEL"] = "อัพเดทข้อมูลเกมล่าสุดแล้ว ({0})";
                // Here {0} sits mid-sentence; the marker number, not its position, ties it to the
                // argument, so a translation may move markers freely.
                dict["SELFUPDATE_RESTARTING_LABEL"] = "กรุณารอสักครู่ กำลังเริ่มต้นระบบแพตช์เชอร์ใหม่ในอีก {0} วินาที";
                dict["UNZIP_ERROR"] = "ไม่สามารถอ่าน zip file ได้ ไฟล์อาจเสียหาย กรุณาลองเข้าโปรแกรมอีกครั้ง\nError: {0}";
                dict["FILE_LABEL"] = "ไฟล์";
                dict["UNZIP_ERROR2"] = "เกิดข้อผิดพลาดระหว่างการติดตั้งไฟล์\nError: {0}\n\nกด Yes เพื่อลองอีกครั้ง หรือกด No เพื่อออกจากโปรแกรม";
                dict["CHECKINGPATCHLIST_LABEL"] = "กำลังตรวจหาอัพเดท..";
                dict["CHECKINGPATCHLIST_ERROR"] = "เกิดข้อผิดพลาดระหว่างดาวน์โหลด\nError: {0}\n\nต้องการดาวน์โหลดอีกครั้งหรือไม่?";
                dict["SELFUPDATE_LABEL"] = "กำลังปรับปรุงระบบแพตช์เชอร์ใหม่ (Ver.{0})";
                dict["PACKAGEINFOCHECK_LABEL"] = "ประมวลผลความถูกต้อง";
                // This uses the same three markers as the English text. A translation must keep
                // every marker the English text has, since Text leaves a marker without an
                // argument visible and ignores surplus arguments.
                dict["DOWNLOADINGINFO_LABEL"] = "ขนาด {0}/{1} ความเร็ว {2}ps";
                dict["DOWNLOAD_DRIVESPACE_NOTENOUGH"] = "พื้นที่ว่างไม่เพียงพอในการดาวน์โหลดไฟล์ {0} ขนาด {1} แนะนำให้ลบไฟล์ที่ไม่จำเป็นออกก่อน\nต้องการดาวน์โหลดอีกครั้งหรือไม่?";
                dict["DOWNLOAD_ERROR"] = "เกิดข้อผิดพลาดระหว่างดาวน์โหลด\nError: {0}\n\nต้องการดาวน์โหลดอีกครั้งหรือไม่?";
                dict["FILEACCESS_ERROR"] = "ไม่สามารถเข้าถึงไฟล์ '{0}'\nกรุณาตรวจสอบว่ามีโปรแกรมอื่นใช้ไฟล์นี้อยู่หรือไม่\n\nกด Yes เพื่อลองใหม่ กด No เพื่อออกจากโปรแกรม";
                dict["EXITCONFIRM_MSGBOX"] = "ต้องการออกจาก Patcher ใช่หรือไม่?";
                dict["REPAIRCONFIRM_MSGBOX"] = "ต้องการซ่อมแซมไฟล์เกมใช่หรือไม่?";
                //Form2 TH
                dict["CONFIG_TITLE"] = "ตั้งค่า";
                dict["CONFIG_MENU1"] = "การแสดงผลเกม";
                dict["CONFIG_MENU2"] = "ดาวน์โหลดส่วนเสริม";
                dict["CONFIG_MENU3"] = "ซ่อมแซมไฟล์เกม";
                dict["CONFIG_MENU4"] = "Ram Cache";
                dict["CONFIG_MENU5"] = "ภาษา";
                dict["CONFIG_MENU1_CHECKBOX1"] = "โหมดหน้าต่าง";
                dict["CONFIG_MENU1_CHECKBOX7"] = "จดจำ Login ID";
                dict["CONFIG_MENU1_CHECKBOX4"] = "สลับโหมดแสดงผล (?)";
                dict["CONFIG_MENU1_CHECKBOX3"] = "V-Sync OFF (?)";
                dict["CONFIG_MENU1_CHECKBOX5"] = "High Graphic Performance (?)";
                dict["CONFIG_MENU1_CHECKBOX3_HINT"] = "ปิดการทำงาน Vertical Sync เพื่อไม่ให้จำกัด Frame Rate";
                dict["CONFIG_MENU1_CHECKBOX4_HINT"] = "ใช้งานปุ่มลัด Alt+Enter เพื่อสลับระหว่างโหมดหน้าต่างกับโหมดเต็มจอในขณะที่อยู่ในเกม";
                dict["CONFIG_MENU1_CHECKBOX5_HINT"] = "เพิ่มประสิทธิภาพการแสดงผลของเกม โดยใช้การ Render แบบหลาย Thread";

                dict["CANNOT_USE_CONFIG"] = "ยังไม่สามารถใช้งานได้จนกว่าระบบจะอัพเดทแพทช์เสร็จสิ้น";
                dict["CONFIG_CHECKING_LABEL"] = "กำลังตรวจสอบไฟล์:";
                dict["CONFIG_MEMMORYLESS_WARNING"] = "คอมพิวเตอร์มี Ram น้อยกว่า 2GB\nโปรแกรมอาจไม่โหลดบางไฟล์เพื่อป้องกัน Memory เต็ม";
                dict["CONFIG_CHECKFILES_FAIL_LABEL"] = "เกิดปัญหาในการตรวจสอบความถูกต้องของไฟล์!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT"] = "เกิดปัญหาในการตรวจสอบความถูกต้องของไฟล์ กรุณาลองใหม่อีกครั้ง";
                dict["CONFIG_CHECKFILES_FAIL_LABEL2"] = "เกิดปัญหาในการเรียกรายการไฟล์!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT2"] = "เกิดปัญหาในการเรียกรายการไฟล์ กรุณาลองใหม่อีกครั้ง";
                dict["CONFIG_CHECKFILES_COMPLETE"] = "ตรวจสอบเสร็จสิ้น ไฟล์เกมสมบูรณ์";
                dict["CONFIG_CHECKFILES_COMPLETE2"] = "ตรวจสอบเสร็จสิ้น ไฟล์เกมส่วนเสริมสมบูรณ์";

                dict["CONFIG_MENU2_DESCRIPT"] = "ดาวน์โหลดไฟล์เกมส่วนเสริมเพื่อลดปัญหาการโหลดไฟล์เพลงภายในเกมล่าช้า ดำเนินการเพื่อทำการดาวน์โหลดไฟล์เพลงทั้งหมดเก็บไว้ในเครื่องล่วงหน้า";
                dict["CONFIG_MENU3_DESCRIPT"] = "เมื่อพบปัญหาบางอย่างภายในเกมหรือการแจ้งเตือนข้อผิดพลาดต่างๆ สามารถซ่อมแซมไฟล์เกมเพื่อแก้ไขปัญหาเบื้องต้นได้";
                dict["CONFIG_MENU4_DESCRIPT"] = "การโหลดไฟล์โดยใช้ Ram Cache สำหรับผู้เล่นที่มีอาการกระตุกขณะเล่นเกม";
                dict["CONFIG_MENU5_DESCRIPT"] = "เลือกภาษาที่ใช้สำหรับการแสดงผล Patcher";
                dict["CONFIG_MENU4_RADIO1"] = "โหลดไฟล์ทั้งหมด (ใช้แรมประมาณ 4 GB)";
                dict["CONFIG_MENU4_RADIO2"] = "โหลดเฉพาะท่าเต้น (ใช้แรมประมาณ 1 GB)";
                dict["CONFIG_MENU5_SAVELANG_ALERT"] = "บันทึกภาษาที่เลือกเรียบร้อย จะมีผลในครั้งถัดไป";
                dict["CONFIG_MENU1_DROPLIST1_HINT"] = "จำกัด FPS สูงสุดเพื่อไม่ให้เกินจากค่าที่กำหนด";
                dict["CONFIG_MENU1_DROPLIST2_HINT"] = "เลือกโหมด FPS ในการประมวลภาพที่แตกต่างกัน";
                dict["CONFIG_MENU1_DROPLIST3_HINT"] = "เลือกรูปแบบโหมดเต็มจอ ใช้งานปุ่มลัด Alt+Enter เพื่อสลับระหว่างโหมดหน้าต่างกับโหมดเต็มจอในขณะที่อยู่ในเกม";

                // Thai images use the resource names without the _en suffix and cover the same
                // fields and states as the English assignments above.
                startgamebtn = Patcher.Properties.Resources.startgamebtn;
                startgamebtn_hover = Patcher.Properties.Resources.startgamebtn_hover;
                startgamebtn_press = Patcher.Properties.Resources.startgamebtn_press;
                startgamebtn_non = Patcher.Properties.Resources.startgamebtn_non;
                configbtn = Patcher.Properties.Resources.configbtn;
                configbtn_hover = Patcher.Properties.Resources.configbtn_hover;
                configbtn_press = Patcher.Properties.Resources.configbtn_press;
                configbtn_non = Patcher.Properties.Resources.configbtn_non;
                fbloginbtn = Patcher.Properties.Resources.fbloginbtn;
                fbloginbtn_hover = Patcher.Properties.Resources.fbloginbtn_hover;
                fbloginbtn_press = Patcher.Properties.Resources.fbloginbtn_press;
                fbloginbtn_non = Patcher.Properties.Resources.fbloginbtn_non;
                configloadbtn = Patcher.Properties.Resources.configloadbtn;
                configloadbtn_hover = Patcher.Properties.Resources.configloadbtn_hover;
                configloadbtn_press = Patcher.Properties.Resources.configloadbtn_press;
                configchkbtn = Patcher.Properties.Resources.configchkbtn;
                configchkbtn_hover = Patcher.Properties.Resources.configchkbtn_hover;
                configchkbtn_press = Patcher.Properties.Resources.configchkbtn_press;
                configchkbtn_non = Patcher.Properties.Resources.configchkbtn_non;
                configokbtn = Patcher.Properties.Resources.configokbtn;
                configokbtn_hover = Patcher.Properties.Resources.configokbtn_hover;
                configokbtn_press = Patcher.Properties.Resources.configokbtn_press;
            }
        }
        //ประกาศให้ใช้ syntax ใหม่เช่น Text("123", myArr)
        public static string Text(String text, params string[] myArr)
        {
            // Looks up the template for the key in text and replaces "{0}", "{1}", … with myArr in
            // index order by plain substring replacement, not string.Format. Because of this,
            // "{0:N}" or an escaped "{{" is not understood, a repeated marker is replaced
            // everywhere, extra arguments are ignored, and markers beyond the last argument stay
            // in the output.
            StringBuilder sb = new StringBuilder();
            // A missing key throws KeyNotFoundException inside the try, and the catch then returns
            // the key itself, for example Text("NO_SUCH_KEY") gives "NO_SUCH_KEY".
            try
            {
                sb.Append(dict[text]);
                // With no arguments the template comes back as stored, markers included:
                // Text("TITLE_TEXT") gives "Ver {0}.{1}".
                if (myArr.Length > 0)
                {
                    for (int ii = 0; ii < myArr.Length; ii++)
                    {
                        // Each pass rewrites the whole builder, so an argument that itself
                        // contains a later marker is replaced again. For Text("TITLE_TEXT", "{1}",
                        // "9"), pass 0 gives "Ver {1}.{1}" and pass 1 gives "Ver 9.9".
                        sb.Replace("{" + ii + "}", myArr[ii].ToString());
                    }
                }
            }
            catch
            {
                // For a missing key the lookup failed before anything was appended, so the builder
                // is still empty here and the result is just the key name.
                sb.Append(text);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Button images for the current language, shared by every form as static fields; init
        /// reassigns them from Properties.Resources on each call. The suffixed fields hold
        /// alternate images of the same button.
        /// </summary>
        public static Bitmap startgamebtn;
        public static Bitmap startgamebtn_hover;
        public static Bitmap startgamebtn_press;
        public static Bitmap startgamebtn_non;

        /// <summary>
        /// Options button images, set by both branches of init with all four states.
        /// </summary>
        public static Bitmap configbtn;
        public static Bitmap configbtn_hover;
        public static Bitmap configbtn_press;
        public static Bitmap configbtn_non;

        /// <summary>
        /// Facebook login button images, set by both branches of init with all four states.
        /// </summary>
        public static Bitmap fbloginbtn;
        public static Bitmap fbloginbtn_hover;
        public static Bitmap fbloginbtn_press;
        public static Bitmap fbloginbtn_non;

        /// <summary>
        /// This group has no _non field; init sets three images.
        /// </summary>
        public static Bitmap configloadbtn;
        public static Bitmap configloadbtn_hover;
        public static Bitmap configloadbtn_press;

        /// <summary>
        /// init sets all four images of this group in both branches.
        /// </summary>
        public static Bitmap configchkbtn;
        public static Bitmap configchkbtn_hover;
        public static Bitmap configchkbtn_press;
        public static Bitmap configchkbtn_non;

        public static Bitmap configokbtn;
        public static Bitmap configokbtn_hover;
        public static Bitmap configokbtn_press;
        public static Bitmap configokbtn_non;
    }
}
