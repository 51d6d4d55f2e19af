/*
 * Runs a Windows Forms panel that drives several devices through one ORiN2 CAO engine: two IP
 * cameras, a camera processed by the OpenCV provider, a QR reader, a robot controller and a
 * Beckhoff ADS controller. frmMain_Load builds the engine, workspace and controller-collection
 * chain, and every device controller is added to that workspace. Each Connect button is a toggle.
 * When its device field is already set, the handler throws an empty exception to reach its catch
 * block, which tears the device down; the Safe*Release helpers then null the field, so the next
 * click connects again. Timers poll the connected devices, and the status label colours (Lime or
 * Gray) are the state that Connect All and Disconnect All read. On close, devices are disconnected
 * first and the CAO chain is then released child before parent.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ORiN2.interop.CAO;

namespace ORiN_TC3_Demo1
{
    public partial class frmMain : Form
    {
        #region 定数

        /// <summary>
        /// IPアドレス
        /// </summary>
        private const string IPADDR_BECKHOFF = "192.168.225.70";
        /// <summary>
        /// Each of these is passed as the Server= option when its controller is added with
        /// AddController.
        /// </summary>
        private const string IPADDR_RC8 = "192.168.225.71";
        private const string IPADDR_CANON1 = "192.168.225.72";
        private const string IPADDR_CANON2 = "192.168.225.73";

        /// <summary>
        /// USBカメラのID
        /// </summary>
        private const string COM_USBCAM = "1";

        /// <summary>
        /// QRリーダのID
        /// </summary>
        private const string COM_QRREADER = "8";

        /// <summary>
        /// メッセージ枠表示行数
        /// </summary>
        private const int MSG_ITEM_MAX = 10;

        #endregion

        #region 構造体

        /// <summary>
        /// テクノロジコア3軸の制限値
        /// </summary>
        private const int TC3_VEL_MIN = -1300;
        /// <summary>
        /// The progress bars cannot show negative values, so readings are shifted by the MIN
        /// constant. Velocity then spans 0..2600 and position spans 0..1100.
        /// </summary>
        private const int TC3_VEL_MAX = 1300;
        private const int TC3_POS_MIN = -300;
        private const int TC3_POS_MAX = 800;

        #endregion

        #region 外部プロパティ

        /// <summary>
        /// The CAO chain built once in frmMain_Load. All device controllers hang off caoWs, and
        /// caoCtrls is the collection they are removed from.
        /// </summary>
        private CaoEngine caoEng;
        private CaoWorkspaces caoWss;
        private CaoWorkspace caoWs;
        private CaoControllers caoCtrls;

        /// <summary>
        /// caoCanon being null means the IP cameras are disconnected, and btnIPCamConn_Click tests
        /// exactly that. Index 0 is camera 1 and index 1 is camera 2, matching rdoIPCam1/rdoIPCam2.
        /// </summary>
        private CaoController[] caoCanon;
        private CaoVariable[] caovView;
        /// <summary>
        /// Indexed [camera, axis], where axis 0 is Pan, 1 is Tilt and 2 is Zoom, in the order of
        /// strAxis.
        /// </summary>
        private CaoVariable[,] caovPTZ;
        /// <summary>
        /// Indexed [camera, axis, bound], where bound 0 is the minimum and 1 is the maximum. These
        /// are read once at connect time and reused whenever the camera selection changes.
        /// </summary>
        private int[,,] ptzMinMax;

        /// <summary>
        /// Null while disconnected. The QR connect handler uses this to decide between connecting
        /// and disconnecting.
        /// </summary>
        private CaoController caoQR;

        private CaoController caoVis;
        /// <summary>
        /// caofImg is the source image from the camera. caofShow is the processed image that
        /// MakeShowImage writes into by its ID and that timVis_Tick displays.
        /// </summary>
        private CaoFile caofImg;
        private CaoFile caofShow;

        private CaoController caoRC8;
        /// <summary>
        /// These three depend on the program chosen in cmbProgList. caovLine belongs to caotTsk, so
        /// it must be released before the task.
        /// </summary>
        private CaoFile caofPcs;
        private CaoTask caotTsk;
        private CaoVariable caovLine;

        private CaoController caoTC3;
        /// <summary>
        /// Five digital inputs, index 0..4, shown by rcDI1..rcDI5.
        /// </summary>
        private CaoVariable[] caovTC3IO;
        private CaoVariable caovTC3VelRead;
        private CaoVariable caovTC3DirRead;
        private CaoVariable caovTC3PosRead;

        #endregion

        #region コンストラクタ

        //コンストラクタ
        public frmMain()
        {
            // Must run first, because the designer creates the controls and loads the background
            // images that the lines below replace.
            InitializeComponent();

            //画像を透明化＆表示順IDを変更して重畳する（単に背景を透明化するだけでは透けてくれない）
            pbIPCam.BackgroundImage = ConvertTransparent(pbIPCam.BackgroundImage, Color.White);
            pbUSBCam.BackgroundImage = ConvertTransparent(pbUSBCam.BackgroundImage, Color.White);
            pbQRReader.BackgroundImage = ConvertTransparent(pbQRReader.BackgroundImage, Color.White);
            pbRC8.BackgroundImage = ConvertTransparent(pbRC8.BackgroundImage, Color.White);
            pbIO.BackgroundImage = ConvertTransparent(pbIO.BackgroundImage, Color.White);
            pbMotor.BackgroundImage = ConvertTransparent(pbMotor.BackgroundImage, Color.White);
            picLayer.BackgroundImage = ConvertTransparent(picLayer.BackgroundImage, Color.White);

            //フォームのスタートアップ位置
            StartPosition = FormStartPosition.Manual;
            // With StartPosition set to Manual, this Location is honoured, pinning the borderless
            // 1366x768 window to the screen's top-left corner.
            Location = new Point(0, 0);
        }

        #endregion

        #region イベント：基本

        //ロード処理
        private void frmMain_Load(object sender, EventArgs e)
        {
            //エンジン、ワークスペース、コントローラのインスタンス化
            caoEng = new CaoEngine();
            // The first workspace (index 0) is the one all device controllers are added to, so
            // this must finish before any connect button is used.
            caoWss = caoEng.Workspaces;
            caoWs = caoWss.Item(0);
            caoCtrls = caoWs.Controllers;
        }

        //クローズ処理
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //切断の催促
            btnDisconnectAll_Click(sender, e);

            //コントローラ削除
            SafeCaoControllersRelease(ref caoCtrls);

            //ワークスペース削除
            SafeCaoWorkspaceRelease(caoWss, ref caoWs);

            //ワークススペース削除
            SafeCaoWorkspacesRelease(ref caoWss);

            //エンジン削除
            SafeCaoEngineRelease(ref caoEng);
        }

        #endregion

        #region イベントCanon_IPCam

        /// <summary>
        /// 接続ボタン：IPカメラ
        /// </summary>
        private void btnIPCamConn_Click(object sender, EventArgs e)
        {
            try
            {
                // An existing connection is treated as a disconnect request. The empty message
                // reaches the catch block, and AddToMessagePane ignores empty messages, so nothing
                // is logged.
                if (caoCanon != null)
                    throw new Exception("");

                //ロードして、IPカメラ2台に接続
                string[] strServer = { IPADDR_CANON1, IPADDR_CANON2 };
                string[] strAxis = { "Pan", "Tilt", "Zoom" };
                // The arrays are sized for two cameras and three axes before the loop fills them.
                // A failure part-way leaves later slots null, and the catch block skips those.
                caoCanon = new CaoController[2];
                caovView = new CaoVariable[2];
                caovPTZ = new CaoVariable[2, 3];
                ptzMinMax = new int[2, 3, 2];
                for (int c = 0; c < 2; c++)
                {
                    // Controllers are named IPCam1 and IPCam2. The loop counter c picks the server
                    // and the array slot.
                    caoCanon[c] = caoWs.AddController("IPCam" + (c + 1), "CaoProv.Canon.VB", "", "Server=" + strServer[c]);

                    //View変数を開く
                    caovView[c] = caoCanon[c].AddVariable("View");

                    //Pan/Tilt/Zoom変数を開き、範囲は一度だけ読む
                    for (int a = 0; a < 3; a++)
                    {
                        caovPTZ[c, a] = caoCanon[c].AddVariable(strAxis[a]);
                        // The provider returns each range as an int array, where element 0 is the
                        // minimum and element 1 is the maximum. For example, a result of {-170,
                        // 170} gives ptzMinMax[c,a,0] = -170 and ptzMinMax[c,a,1] = 170.
                        CaoVariable caovRange = caoCanon[c].AddVariable(strAxis[a] + "Range");
                        int[] iRange = caovRange.Value;
                        ptzMinMax[c, a, 0] = iRange[0];
                        ptzMinMax[c, a, 1] = iRange[1];
                        CaoVariables cvs = caoCanon[c].Variables;
                        // The range variable is only needed for this one read, so it is removed
                        // from the controller straight away. Only View and the three axis
                        // variables stay open.
                        SafeCaoVariableRelease(cvs, ref caovRange);
                        SafeCaoVariablesRelease(ref cvs);
                    }
                }

                //カメラ切替ボタン
                rdoIPCam1.Enabled = true;
                rdoIPCam2.Enabled = true;

                //コントローラーのボタンの状態管理
                SwitchConnectButton(true, btnIPCamConn, lblIPCam, timIPCam);

                //コントローラーの操作ボタン
                SwitchControlButton(true, btnIPCamConn);

                //トラックバーに現在値を表示
                rdoIPCam1_CheckedChanged(sender, e);
            }
            catch (Exception ex)
            {
                // This block serves both a failed connect and a deliberate disconnect: it greys
                // the controls, stops timIPCam, then releases every camera that was created.
                rdoIPCam1.Enabled = false;
                rdoIPCam2.Enabled = false;
                SwitchControlButton(false, btnIPCamConn);
                SwitchConnectButton(false, btnIPCamConn, lblIPCam, timIPCam);

                // Variables are removed before their controller. Any slot left null by a partial
                // connect is skipped.
                if (caoCanon != null)
                {
                    for (int c = 0; c < caoCanon.Length; c++)
                    {
                        if (caoCanon[c] == null)
                            continue;

                        //変数の削除
                        CaoVariables cvs = caoCanon[c].Variables;
                        SafeCaoVariableRelease(cvs, ref caovView[c]);
                        for (int a = 0; a < 3; a++)
                            SafeCaoVariableRelease(cvs, ref caovPTZ[c, a]);
                        SafeCaoVariablesRelease(ref cvs);

                        //コントローラの削除
                        SafeCaoControllerRelease(caoCtrls, ref caoCanon[c]);
                    }
                    // Resetting to null is what lets the next click connect again.
                    caoCanon = null;
                }

                // For a deliberate disconnect the message is empty, and AddToMessagePane drops it.
                AddToMessagePane("IPCam", ex.Message);
            }
        }//btnIPCamConn_Click()

        /// <summary>
        /// 周期タイマ
        /// </summary>
        private void timIPCam_Tick(object sender, EventArgs e)
        {
            // Lets pending UI messages run before the blocking COM read, so the form stays
            // responsive between 200 ms ticks.
            Application.DoEvents();

            // The selected camera is re-read on every tick, so switching the radio button changes
            // the stream on the next tick without reconnecting. A failed read or decode is logged,
            // and the timer keeps running.
            try
            {
                //View変数の更新
                byte[] byt = caovView[(rdoIPCam1.Checked ? 0 : 1)].Value;
                
                //ByteArray型を、PictureBox型に格納する
                MemoryStream ms = new MemoryStream(byt);
                // Image.FromStream needs its stream to stay open for the image's lifetime, so the
                // MemoryStream is not disposed here; the image it replaces is disposed.
                Image old = picIPCam.Image;
                picIPCam.Image = Image.FromStream(ms);
                if (old != null)
                    old.Dispose();
            }
            catch (Exception ex)
            {
                AddToMessagePane("IPCam", ex.Message);
            }
        }//timIPCam_Tick

        /// <summary>
        /// ラジオボタン(Camera1/2)切替変更
        /// </summary>
        private void rdoIPCam1_CheckedChanged(object sender, EventArgs e)
        {
            Application.DoEvents();

            try
            {
                // Only rdoIPCam1 has this handler. Both buttons share pnlIPCam, so checking camera
                // 2 unchecks camera 1 and still raises this event, and a single handler covers
                // both directions.
                int c = rdoIPCam1.Checked ? 0 : 1;

                //Pan値の更新
                trkPan.Minimum = ptzMinMax[c, 0, 0];
                // Minimum is set before Maximum, and both are set before Value. Value must lie
                // inside the new range: a camera value outside its stored range throws, and the
                // error is logged here.
                trkPan.Maximum = ptzMinMax[c, 0, 1];
                // Changing a TrackBar Value raises ValueChanged, so trkPTZ_Changed can run during
                // this refresh and write the just-read value back to the selected camera.
                trkPan.Value = caovPTZ[c, 0].Value;

                //Tilt値の更新
                trkTilt.Minimum = ptzMinMax[c, 1, 0];
                trkTilt.Maximum = ptzMinMax[c, 1, 1];
                trkTilt.Value = caovPTZ[c, 1].Value;

                //Zoom値の更新
                trkZoom.Minimum = ptzMinMax[c, 2, 0];
                trkZoom.Maximum = ptzMinMax[c, 2, 1];
                trkZoom.Value = caovPTZ[c, 2].Value;
            }
            catch (Exception ex)
            {
                AddToMessagePane("IPCam", ex.Message);
            }
        }//rdoIPCam1_CheckedChanged

        /// <summary>
        /// トラックバー(Pan/Tilt/Zoom)変更
        /// </summary>
        private void trkPTZ_Changed(object sender, EventArgs e)
        {
            Application.DoEvents();

            try
            {
                // The same camera index rule as rdoIPCam1_CheckedChanged, so writes always go to
                // the camera currently being viewed.
                int c = rdoIPCam1.Checked ? 0 : 1;

                //動かしたトラックバーの値だけを、選択中のカメラへ送る
                //Pan値の更新
                if (sender == trkPan)
                    caovPTZ[c, 0].Value = trkPan.Value;

                //Tilt値の更新
                if (sender == trkTilt)
                    caovPTZ[c, 1].Value = trkTilt.Value;

                //Zoom値の更新
                if (sender == trkZoom)
                    caovPTZ[c, 2].Value = trkZoom.Value;
            }
            catch (Exception ex)
            {
                AddToMessagePane("IPCam", ex.Message);
            }
        }//trkPTZ_Changed

        /// <summary>
        /// 接続ボタン：QRリーダ
        /// </summary>
        private void btnQR_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle rule as the IP camera: an existing connection goes to the catch
                // block, which unhooks the event and removes the controller silently.
                if (caoQR != null)
                    throw new Exception("");

                //ロードして、QRリーダに接続
                caoQR = caoWs.AddController("QR", "CaoProv.DENSO.QRCode", "", "Conn=com:" + COM_QRREADER);

                //メッセージ受信イベントの登録
                caoQR.OnMessage += new _ICaoControllerEvents_OnMessageEventHandler(OnMessageQR);

                //コントローラーのボタンの状態管理
                SwitchConnectButton(true, btnQR, lblQR);
            }
            catch (Exception ex)
            {
                // The QR handler passes no timer, because readings arrive through OnMessage events
                // rather than polling.
                SwitchConnectButton(false, btnQR, lblQR);

                if (caoQR != null)
                {
                    //メッセージ受信イベントの解除
                    caoQR.OnMessage -= new _ICaoControllerEvents_OnMessageEventHandler(OnMessageQR);

                    //コントローラの削除
                    SafeCaoControllerRelease(caoCtrls, ref caoQR);
                }

                AddToMessagePane("QR", ex.Message);
            }
        }//btnQR_Click()

        //文字列を別スレッドから更新するためのデリゲード
        private delegate void SetTextCallback(string msg);

        /// <summary>
        /// メッセージ受信
        /// </summary>
        private void OnMessageQR(CaoMessage pICaoMsg)
        {
            try
            {
                //コールバックを呼ぶ
                SetTextCallback d = new SetTextCallback(SetQRText);
                // The provider may raise the event off the UI thread, so the text box update is
                // marshalled through Invoke. Invoke waits until SetQRText has run.
                Invoke(d, pICaoMsg.Value.ToString());
            }
            catch (Exception ex)
            {
                AddToMessagePane("QR", ex.Message);
            }
        }

        /// <summary>
        /// QRリーダからの取得メッセージの格納
        /// </summary>
        private void SetQRText(string msg)
        {
            // Each message replaces the previous text rather than appending to it.
            txtQR.Text = msg;
        }

        #endregion

        #region イベントCanon_Vision

        //カメラ接続ボタン管理
        private void btnVisConn_Click(object sender, EventArgs e)
        {
            try
            {
                // An existing Vision connection goes to the catch block, which removes both files
                // and the controller.
                if (caoVis != null)
                    throw new Exception("");

                //ロードして、カメラの接続待ち
                caoVis = caoWs.AddController("Vis", "CaoProv.OpenCV", "", "");

                //Viewファイルを開く
                caofImg = caoVis.AddFile("Picture", "ID=1");

                //Showファイルを作る
                caofShow = caoVis.AddFile("Show", "ID=101");

                //カメラの接続待ち
                WaitCameraConnect(100, 50);

                //コントローラーのボタンの状態管理
                SwitchConnectButton(true, btnVisConn, lblVis, timVis);
            }
            catch (Exception ex)
            {
                // On a deliberate disconnect this also stops timVis before the files are removed,
                // so no tick reads a released file.
                SwitchConnectButton(false, btnVisConn, lblVis, timVis);
                if (caoVis != null)
                {
                    //ファイルの削除
                    CaoFiles fs = caoVis.Files;
                    SafeCaoFileRelease(fs, ref caofImg);
                    SafeCaoFileRelease(fs, ref caofShow);
                    SafeCaoFilesRelease(ref fs);

                    //コントローラの削除
                    SafeCaoControllerRelease(caoCtrls, ref caoVis);
                }

                AddToMessagePane("Vision", ex.Message);
            }

        }//btnVisConn_Click()

        //定周期更新
        private void timVis_Tick(object sender, EventArgs e)
        {
            // Each tick rebuilds caofShow from the newest source image, reads it back as encoded
            // bytes and swaps it into picVis.
            Application.DoEvents();

            try
            {
                //表示内容の変更
                MakeShowImage();

                //Show変数の更新
                byte[] byt = caofShow.Value;

                //byteArray型を、PictureBox型に格納する
                MemoryStream ms = new MemoryStream(byt);
                // The old image is disposed only after the new one is assigned, so picVis never
                // holds a disposed image.
                Image old = picVis.Image;
                picVis.Image = Image.FromStream(ms);
                if (old != null)
                    old.Dispose();
            }
            catch (Exception ex)
            {
                AddToMessagePane("Vision", ex.Message);
            }
        }//timVis_Tick()

        //カメラの接続待ち（他のデバイスに比べて、これが無駄に時間かかる）
        private void WaitCameraConnect(int iTime, int iMaxCount)
        {
            // With the arguments used at connect (100, 50), IsEmpty is checked up to 51 times with
            // 50 sleeps of 100 ms, about 5 seconds. The method returns without error even if no
            // image arrived.
            for (int i = 0; true; i++)
            {
                //画像取得できたら
                if (!(bool)caofImg.Execute("IsEmpty", Missing.Value))
                    break;

                //リトライ
                if (i >= iMaxCount)
                    break;

                // This sleeps on the UI thread, so the form is frozen while it waits.
                System.Threading.Thread.Sleep(iTime);
            }

        }//WaitCameraConnect()

        //カメラ画像処理
        private void MakeShowImage()
        {
            //全て→通常
            if (rdoVisNormal.Checked)
            {
                // Copies the source image into the Show file, identified by caofShow.ID, without
                // altering it.
                caofImg.Execute("Copy", new object[] { caofShow.ID });
            }
            //全て→グレースケール
            else if (rdoVisGray.Checked)
            {
                caofImg.Execute("ConvertGray", new object[] { caofShow.ID });
            }
            //全て→エッジ
            else
            {
                // Any state other than Normal or Grayscale falls through to edge mode, so
                // rdoVisEdge itself is never tested.
                caofImg.Execute("Laplace", new object[] { caofShow.ID, 3 });
            }

            //ヒストグラム    
            if (chkVisHist.Checked)
            {
                double[] dblHist;
                // Requests a 256-bin histogram of the already processed Show image, so it reflects
                // the selected mode.
                dblHist = caofShow.Execute("CalcHistEx", new object[] { 256 });

                //ヒストグラムの表示幅
                double dblWidth;
                // Bar width is the picture box width divided by the bin count. With picVis at
                // 320x260 and 256 bins, each bar is 1.25 px wide. A bin value of 500 draws a grey
                // bar from y = 260 - 50 = 210 down to 260.
                dblWidth = (double)picVis.Width / dblHist.Length;

                //ヒストグラムの取得値に応じて表示
                for (int i = 0; i < dblHist.Length; i++)
                {
                    //10で割ると若干減衰した感じで見やすくなる
                    caofShow.Execute("Rectangle", new object[] { caofShow.ID,
                        i * dblWidth, picVis.Height - dblHist[i] / 10, (i + 1) * dblWidth, picVis.Height
                        , 128, 128, 128, -1, 0 });
                }
            }

        }//MakeShowImage()

        #endregion

        #region イベントTC3_Robot

        /// <summary>
        /// 接続ボタン：ロボット
        /// </summary>
        private void btnRoboConn_Click(object sender, EventArgs e)
        {
            try
            {
                // An existing robot connection goes to the catch block instead of reconnecting.
                if (caoRC8 != null)
                    throw new Exception("");

                //ロードして、ロボットコントローラに接続
                caoRC8 = caoWs.AddController("", "CaoProv.DENSO.RC8", "", "Server=" + IPADDR_RC8);

                //PCSリストの表示
                ShowPCSList();

                //コントローラーのボタンの状態管理
                SwitchConnectButton(true, btnRoboConn, lblRobo);

                //コントローラーの操作ボタン
                SwitchControlButton(true, btnRoboConn);
            }
            catch (Exception ex)
            {
                // Stops timRobot too, since a running program may have started it.
                SwitchControlButton(false, btnRoboConn);
                SwitchConnectButton(false, btnRoboConn, lblRobo, timRobot);
                
                // This must happen while caoRC8 still exists. Clearing the selection runs
                // cmbProgList_SelectedIndexChanged, which releases the line variable, task and PCS
                // file through caoRC8.
                ClearPCSList();
                
                // Removed last, after its task, file and variable are gone.
                SafeCaoControllerRelease(caoCtrls, ref caoRC8);

                AddToMessagePane("Robot", ex.Message);
            }
        }//btnRoboConn_Click()

        /// <summary>
        /// スタートボタン：ロボット
        /// </summary>
        private void btnRoboStart_Click(object sender, EventArgs e)
        {
            // If no program is selected, caotTsk is null, and the resulting exception is only
            // logged.
            try
            {
                //Taskを開始する。Startメソッドを実行するとRobotに特定のTaskが実行される
                caotTsk.Start(1, null);

                //行番号表示ON
                timRobot.Enabled = true;
            }
            catch (Exception ex)
            {
                AddToMessagePane("Robot", ex.Message);
            }
        }//btnRoboStart_Click()

        /// <summary>
        /// ストップボタン：ロボット
        /// </summary>
        private void btnRoboStop_Click(object sender, EventArgs e)
        {
            // Stopping also halts the line highlighting, leaving the last highlighted line
            // visible.
            try
            {
                //Taskを停止する
                caotTsk.Stop(0, null);

                //行番号表示OFF
                timRobot.Enabled = false;
            }
            catch (Exception ex)
            {
                AddToMessagePane("Robot", ex.Message);
            }
        }//btnRoboStop_Click()

        /// <summary>
        /// 行番号表示：ロボット
        /// </summary>
        private void timRobot_Tick(object sender, EventArgs e)
        {
            // Runs every 250 ms while a program is started, mapping the robot's current line
            // number onto the text box.
            Application.DoEvents();

            try
            {
                //行番号
                int[] iLine = caovLine.Value;

                //行番号までの文字列カウント
                int iCount = 0;
                int i;
                for (i = 0; i < iLine[0] - 1; i++)
                {
                    //改行コードも1文字
                    iCount += txtPCSValue.Lines[i].Length + 1;
                }

                //現在の実行行を、ハイライトする
                //指定行を黄色くする
                txtPCSValue.SelectAll();
                // Clears the previous highlight across the whole text before marking the new line.
                txtPCSValue.SelectionBackColor = SystemColors.Control;
                // Selects the current line plus its newline and paints it yellow. ScrollToCaret
                // keeps it in view.
                txtPCSValue.Select(iCount, txtPCSValue.Lines[i].Length + 1);
                txtPCSValue.SelectionBackColor = Color.Yellow;
                txtPCSValue.ScrollToCaret();
            }
            catch (Exception ex)
            {
                // The timer is stopped so a persistent error is logged once instead of every 250
                // ms.
                timRobot.Enabled = false;
                AddToMessagePane("Robot", ex.Message);
            }
        }//timRobot_Tick()

        /// <summary>
        /// PCSリストで選択中のテキストファイルを表示する
        /// </summary>
        private void cmbProgList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change, including to -1, first tears down the previous program's
            // objects. A new set is opened only when an item is selected.
            try
            {
                //行番号表示OFF
                timRobot.Enabled = false;

                //参照する実行ファイル、実行ファイル名などを変更する
                if (caovLine != null)
                {
                    // Release order is variable, then task, then file, because caovLine is
                    // obtained from caotTsk.Variables.
                    CaoVariables cvs = caotTsk.Variables;
                    SafeCaoVariableRelease(cvs, ref caovLine);
                    SafeCaoVariablesRelease(ref cvs);
                }
                if (caotTsk != null)
                {
                    CaoTasks cts = caoRC8.Tasks;
                    SafeCaoTaskRelease(cts, ref caotTsk);
                    SafeCaoTasksRelease(ref cts);
                }
                if (caofPcs != null)
                {
                    CaoFiles cfs = caoRC8.Files;
                    SafeCaoFileRelease(cfs, ref caofPcs);
                    SafeCaoFilesRelease(ref cfs);
                }

                //何かプロジェクト選択したら
                if (cmbProgList.SelectedIndex > -1)
                {
                    // Only the text before the first dot is used. For "Pro1.pcs", the file opened
                    // is "Pro1.pcs" and the task is "Pro1".
                    string[] strPgs = ((string)cmbProgList.SelectedItem).Split('.');

                    //ロボットコントローラに登録済みの、PCSファイルにアクセス
                    caofPcs = caoRC8.AddFile(strPgs[0] + ".pcs");

                    //ロボットコントローラに登録済みの、実行プログラムにアクセス
                    caotTsk = caoRC8.AddTask(strPgs[0]);

                    //ロボットコントローラに登録済みの、「実行中の行番号」を格納する変数にアクセス
                    caovLine = caotTsk.AddVariable("@LINE_NO");

                    //現在登録されている値を、TextBoxに表示する（行ごとに渡し、改行コードを1文字にする）
                    txtPCSValue.Lines = caofPcs.Value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                }
            }
            catch (Exception ex)
            {
                AddToMessagePane("Robot", ex.Message);
            }
        }//cmbProgList_SelectedIndexChanged()

        /// <summary>
        /// Setting SelectedIndex to -1 before clearing the items raises SelectedIndexChanged, which
        /// releases the program objects. txtPCSValue is then emptied.
        /// </summary>
        private void ClearPCSList()
        {
            // No event is raised if nothing was selected, and in that case no program objects
            // exist.
            cmbProgList.SelectedIndex = -1;
            cmbProgList.Items.Clear();
            cmbProgList.Text = "";
            txtPCSValue.Lines = new string[] { };
        }

        /// <summary>
        /// ロボットコントローラのPCSファイルをリストに表示する
        /// </summary>
        private void ShowPCSList()
        {
            // Fills the list from the names the controller returns, keeping only entries ending in
            // ".pcs".
            foreach (string strName in caoRC8[""])
            {
                if (strName.EndsWith(".pcs"))
                    cmbProgList.Items.Add(strName);
            }
        }

        #endregion

        #region イベントTC3_Beckhoff

        /// <summary>
        /// 接続ボタン：拡張IO・モータ
        /// </summary>
        private void btnTC3Conn_Click(object sender, EventArgs e)
        {
            try
            {
                // An existing ADS connection goes to the catch block, which removes every opened
                // variable and the controller.
                if (caoTC3 != null)
                    throw new Exception("");

                //ビュコントローラーの追加
                caoTC3 = caoWs.AddController("TC3", "CaoProv.Beckhoff.ADS", "", "Port=851");

                //デジタル入力変数を開く
                caovTC3IO = new CaoVariable[5];
                // The array is created before any AddVariable call, so on a partial failure the
                // catch block releases whichever entries were filled and skips the null ones.
                caovTC3IO[0] = caoTC3.AddVariable("Main.bEl2008_01");
                caovTC3IO[1] = caoTC3.AddVariable("Main.bEl2008_02");
                caovTC3IO[2] = caoTC3.AddVariable("Main.bEl2008_03");
                caovTC3IO[3] = caoTC3.AddVariable("Main.bEl2008_04");
                caovTC3IO[4] = caoTC3.AddVariable("Main.bEl2008_05");
                
                //モータ現在値変数を開く
                caovTC3VelRead = caoTC3.AddVariable("Main.UI_ActVelocity");
                caovTC3DirRead = caoTC3.AddVariable("Main.UI_MotorMode");
                // After these reads are opened, the bar maxima are set from the limit constants,
                // giving 2600 for velocity and 1100 for position.
                caovTC3PosRead = caoTC3.AddVariable("Main.UI_ActPosition");

                //速度表示設定(mm/sの最小値はー1300、最大値は1300)
                prgVelocity.Maximum = TC3_VEL_MAX - TC3_VEL_MIN;

                //位置表示設定(mmの最小値はー300、最大値は800)
                prgPosition.Maximum = TC3_POS_MAX - TC3_POS_MIN;

                //コントローラーのボタンの状態管理
                SwitchConnectButton(true, btnTC3Conn, lblTC3, timTC3);

                //コントローラーの操作ボタン
                SwitchControlButton(true, btnTC3Conn);
            }
            catch (Exception ex)
            {
                // Stops timTC3 before the variables are released, so no tick reads a removed
                // variable.
                SwitchControlButton(false, btnTC3Conn);
                SwitchConnectButton(false, btnTC3Conn, lblTC3, timTC3);
                
                if (caoTC3 != null)
                {
                    //変数の削除
                    CaoVariables cvs = caoTC3.Variables;
                    // The IO array may be null if the failure happened before it was created.
                    if (caovTC3IO != null)
                    {
                        for (int i = 0; i < caovTC3IO.Length; i++)
                            SafeCaoVariableRelease(cvs, ref caovTC3IO[i]);
                        // Nulling the array means the next connect re-creates it.
                        caovTC3IO = null;
                    }
                    SafeCaoVariableRelease(cvs, ref caovTC3VelRead);
                    SafeCaoVariableRelease(cvs, ref caovTC3DirRead);
                    SafeCaoVariableRelease(cvs, ref caovTC3PosRead);
                    SafeCaoVariablesRelease(ref cvs);

                    //コントローラの削除
                    SafeCaoControllerRelease(caoCtrls, ref caoTC3);
                }

                AddToMessagePane("IPC", ex.Message);
            }

        }//btnTC3Conn_Click()

        //定周期更新
        private void timTC3_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();

            // One try block covers the whole tick. An exception such as a value outside a bar's
            // range skips the remaining updates for that tick.
            try
            {
                //LED
                rcDI1.FillColor = caovTC3IO[0].Value ? Color.LimeGreen : Color.Gray;
                // A true input shows LimeGreen and a false input shows Gray.
                rcDI2.FillColor = caovTC3IO[1].Value ? Color.LimeGreen : Color.Gray;
                rcDI3.FillColor = caovTC3IO[2].Value ? Color.LimeGreen : Color.Gray;
                rcDI4.FillColor = caovTC3IO[3].Value ? Color.LimeGreen : Color.Gray;
                rcDI5.FillColor = caovTC3IO[4].Value ? Color.LimeGreen : Color.Gray;

                //速度表示
                prgVelocity.Value = (int)caovTC3VelRead.Value - TC3_VEL_MIN;
                // The bar uses the integer part of the reading shifted by 1300. For example, a
                // velocity of 250.7 sets the bar to 1550 and the label to "250.70".
                txtVelocity.Text = Double2String(caovTC3VelRead.Value);

                //方向表示
                lblDirection.Text = caovTC3DirRead.Value;

                //位置表示
                prgPosition.Value = (int)caovTC3PosRead.Value - TC3_POS_MIN;
                // A position of 0 puts the bar at 300 out of 1100. Readings below -300 or above
                // 800 cannot be set as a Value and throw.
                txtPosition.Text = Double2String(caovTC3PosRead.Value);
            }
            catch (Exception ex)
            {
                AddToMessagePane("IPC", ex.Message);
            }
        }//timTC3_Tick()

        #endregion

        #region AddToMessagePane

        //Full表示済みフラグ
        private bool bFull = false;

        /// <summary>
        /// メッセージパネル表示
        /// </summary>
        private void AddToMessagePane(string devName, string msg)
        {
            //指定行数分の蓄積だけ、表示する
            if (lstMsgPane.Items.Count < MSG_ITEM_MAX)
            {
                // Empty messages are dropped. This is how the toggle-disconnect paths stay silent.
                if (string.Compare(msg, "") != 0)
                {
                    lstMsgPane.Items.Add(DateTime.Now + " " + devName + ": " + msg);
                }
            }
            //最後はFullと表示する
            else if (!bFull)
            {
                // Once ten entries are listed, a single "(Full)" line is added and every later
                // message is ignored. bFull is never reset here.
                lstMsgPane.Items.Add("(Full)");
                bFull = true;
            }
        }

        #endregion

        #region SwitchConnectButton：コネクトボタン

        //コネクトボタンのステータス変更
        private void SwitchConnectButton(bool bConnect, Button btnConnect, Label lblLED, System.Windows.Forms.Timer timSampling=null)
        {
            //接続時は、
            if (bConnect)
            {
                // Robot and QR pass no timer here: the robot timer is started by its Start button,
                // and QR needs none.
                if (timSampling != null)
                    /*タイマスタート*/timSampling.Enabled = true;
                //ボタンのテキストをDISCONNECTにする
                btnConnect.Text = "Disconnect";
                //LEDを緑色にする（接続中）
                lblLED.BackColor = Color.Lime;
            }
            //切断時は、
            else
            {
                if (timSampling != null)
                    /*タイマストップ*/timSampling.Enabled = false;
                //ボタンのテキストをCONNECTにする
                btnConnect.Text = "Connect";
                //LEDをグレーにする（未接続）
                lblLED.BackColor = Color.Gray;
            }
        }//SwitchConnectButton()

        /// <summary>
        /// Only the IP camera and robot buttons have extra controls. Any other button leaves
        /// everything unchanged.
        /// </summary>
        private void SwitchControlButton(bool bEnabled, Button btnConnect)
        {
            // Enabling the track bars and the Start/Stop buttons only here keeps them unusable
            // while their device objects are null.
            if (btnConnect.Equals(btnIPCamConn))
            {
                //パン
                trkPan.Enabled = bEnabled;

                //チルト
                trkTilt.Enabled = bEnabled;

                //ズーム
                trkZoom.Enabled = bEnabled;
            }

            if (btnConnect.Equals(btnRoboConn))
            {
                //開始ボタン
                btnRoboStart.Enabled = bEnabled;

                //停止ボタン
                btnRoboStop.Enabled = bEnabled;
            }
        }//SwitchControlButton()

        #endregion

        #region Double2String：倍精度型から文字列型へ変換

        //倍精度型から文字列型へ変換
        private string Double2String(double dblVal)
        {
            // Formats with two decimals by cutting or padding the fractional text, not by
            // rounding. For example, 12.345 gives "12.34" and 7.5 gives "7.50".
            string strVal = dblVal.ToString();
            string[] strSpt = strVal.Split('.');

            //小数点以下は二桁表示
            if (strSpt.Length == 2)
            {
                // PadRight adds zeros up to two characters, and Substring then keeps exactly two.
                return strSpt[0] + "." + strSpt[1].PadRight(2, '0').Substring(0, 2);
            }
            else
            {
                // Whole numbers, which have no '.' in their text, get ".00".
                return strSpt[0] + ".00";
            }
        }

        #endregion

        #region イベント：基本Button

        /// <summary>
        /// Each connect handler toggles, so it is called only when the device's LED is Gray.
        /// Otherwise it would disconnect the device. A failure in one handler is caught inside it,
        /// so the others still run.
        /// </summary>
        private void btnConnectAll_Click(object sender, EventArgs e)
        {
            if (lblIPCam.BackColor == Color.Gray)
                btnIPCamConn_Click(sender, e);
            if (lblVis.BackColor == Color.Gray)
                btnVisConn_Click(sender, e);
            if (lblQR.BackColor == Color.Gray)
                btnQR_Click(sender, e);
            if (lblRobo.BackColor == Color.Gray)
                btnRoboConn_Click(sender, e);
           if (lblTC3.BackColor == Color.Gray)
                btnTC3Conn_Click(sender, e);
        }//btnConnectAll_Click()

        //全デバイスと切断
        private void btnDisconnectAll_Click(object sender, EventArgs e)
        {
            // The mirror of Connect All: only devices whose LED is Lime are toggled, which sends
            // them through their catch-block teardown.
            if (lblIPCam.BackColor == Color.Lime)
                btnIPCamConn_Click(sender, e);
            if (lblVis.BackColor == Color.Lime)
                btnVisConn_Click(sender, e);
            if (lblQR.BackColor == Color.Lime)
                btnQR_Click(sender, e);
            if (lblRobo.BackColor == Color.Lime)
                btnRoboConn_Click(sender, e);
            if (lblTC3.BackColor == Color.Lime )
                btnTC3Conn_Click(sender, e);
        }//btnDisconnectAll_Click()


        //Closeボタン
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disconnects every device and releases the CAO
            // chain.
            Close();
        }//btnClose_Click()

        #endregion

        #region Safeメソド：参照しているオブジェクトは、必ず解放しないと、次回自アプリ起動失敗(COM例外エラー)となる

        /// <summary>
        /// The collection helpers only release and null. The item helpers below first remove the
        /// object from its owning collection by Index.
        /// </summary>
        private void SafeCaoEngineRelease(ref CaoEngine eng)
        {
            if (eng != null)
            {
                if (Marshal.IsComObject(eng))
                    Marshal.ReleaseComObject(eng);
                eng = null;
            }
        }
        private void SafeCaoWorkspacesRelease(ref CaoWorkspaces wss)
        {
            if (wss != null)
            {
                if (Marshal.IsComObject(wss))
                    Marshal.ReleaseComObject(wss);
                wss = null;
            }
        }
        /// <summary>
        /// The workspace is removed from the engine's workspace collection before its COM reference
        /// is released.
        /// </summary>
        private void SafeCaoWorkspaceRelease(CaoWorkspaces wss, ref CaoWorkspace ws)
        {
            if (wss != null && ws != null)
            {
                wss.Remove(ws.Index);
                if (Marshal.IsComObject(ws))
                    Marshal.ReleaseComObject(ws);
                ws = null;
            }
        }
        private void SafeCaoControllersRelease(ref CaoControllers ctrls)
        {
            if (ctrls != null)
            {
                if (Marshal.IsComObject(ctrls))
                    Marshal.ReleaseComObject(ctrls);
                ctrls = null;
            }
        }

        /// <summary>
        /// Both the collection and the controller must be non-null. Otherwise nothing happens, so
        /// repeated calls are harmless.
        /// </summary>
        private void SafeCaoControllerRelease(CaoControllers ctrls, ref CaoController ctrl)
        {
            if (ctrls != null && ctrl != null)
            {
                // The controller is removed from the workspace's collection first, then its
                // runtime-callable wrapper is released.
                ctrls.Remove(ctrl.Index);
                if (Marshal.IsComObject(ctrl))
                    Marshal.ReleaseComObject(ctrl);
                // The ref parameter nulls the caller's field. The connect handlers rely on that
                // null to decide between connecting and disconnecting.
                ctrl = null;
            }
        }

        private void SafeCaoFilesRelease(ref CaoFiles files)
        {
            if (files != null)
            {
                if (Marshal.IsComObject(files))
                    Marshal.ReleaseComObject(files);
                files = null;
            }
        }

        private void SafeCaoFileRelease(CaoFiles files, ref CaoFile file)
        {
            if (files != null && file != null)
            {
                files.Remove(file.Index);
                if (Marshal.IsComObject(file))
                    Marshal.ReleaseComObject(file);
                file = null;
            }
        }

        private void SafeCaoTasksRelease(ref CaoTasks tasks)
        {
            if (tasks != null)
            {
                if (Marshal.IsComObject(tasks))
                    Marshal.ReleaseComObject(tasks);
                tasks = null;
            }
        }

        private void SafeCaoTaskRelease(CaoTasks tasks, ref CaoTask task)
        {
            if (tasks != null && task != null)
            {
                tasks.Remove(task.Index);
                if (Marshal.IsComObject(task))
                    Marshal.ReleaseComObject(task);
                task = null;
            }
        }

        private void SafeCaoVariablesRelease(ref CaoVariables vars)
        {
            if (vars != null)
            {
                if (Marshal.IsComObject(vars))
                    Marshal.ReleaseComObject(vars);
                vars = null;
            }
        }
        /// <summary>
        /// Same remove, release and null sequence as the other item helpers, applied to one
        /// variable of a controller or task.
        /// </summary>
        private void SafeCaoVariableRelease(CaoVariables vars, ref CaoVariable var)
        {
            if (vars != null && var != null)
            {
                vars.Remove(var.Index);
                if (Marshal.IsComObject(var))
                    Marshal.ReleaseComObject(var);
                var = null;
            }
        }

        #endregion

        #region 画像を透過/不透明化して、画像を重ねる技（透過と不透過を混在させると、下が透ける）

        /// <summary>
        /// アルファチャネルの設定（不透明⇔透明）
        /// </summary>
        private Bitmap ConvertAlphaChannel(Image img, float fAlpha)
        {
            // Redraws the image through a colour matrix that keeps red, green and blue unchanged
            // and multiplies each pixel's alpha by fAlpha.
            Bitmap bmp = new Bitmap(img.Width, img.Height);

            //グラフィックオブジェクトの作成
            Graphics g = Graphics.FromImage(bmp);

            //マトリックスの作成
            ColorMatrix cm = new ColorMatrix();

            //アルファ値を変更するマトリックスの設定
            cm.Matrix00 = 1.0f;
            cm.Matrix11 = 1.0f;
            cm.Matrix22 = 1.0f;
            // For example, fAlpha = 0.5 turns a fully opaque pixel (alpha 255) into one with alpha
            // of about 128.
            cm.Matrix33 = fAlpha;    //（パラメータ）アルファ値
            cm.Matrix44 = 1.0f;

            //マトリックスによる描画方法の指定
            ImageAttributes ia = new ImageAttributes();
            // The matrix only takes effect because it is passed to DrawImage through these
            // attributes.
            ia.SetColorMatrix(cm);

            //マトリクスを適用して描画
            g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height),
                        0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);

            //リソースを解放する
            g.Dispose();

            //描画したImageを返し
            return bmp;
        }//ConvertAlphaChannel()
        

        /// <summary>
        /// 透過（引数で指定した色を透明にする）
        /// </summary>
        private Bitmap ConvertTransparent(Image img, Color trans)
        {
            //描画先のビットマップ
            Bitmap bitmap = new Bitmap(img.Width, img.Height);

            //グラフィックス
            Graphics g = Graphics.FromImage(bitmap);

            //イメージを描画する
            g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));

            //リソースを解放する
            g.Dispose();

            //指定色を透明色に設定する。
            bitmap.MakeTransparent(trans);
            // The copy is a new bitmap whose pixels matching the given colour are now fully
            // transparent. The input image is left unchanged.
            return bitmap;
        }//ConvertTransparent()

        #endregion
    }
}
