using System;
namespace App.Controls {
 public sealed partial class DialogHost : System.Windows.Forms.UserControl {
 /// <summary>
 /// Builds the keypad; layout suspended so grid placement applies once at resume.
 /// </summary>
 private void InitializeComponent() {
 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogHost));
 this.buttonGrid = new System.Windows.Forms.TableLayoutPanel();
 this.actionButton = new System.Windows.Forms.Button();
 this.keyButton30 = new System.Windows.Forms.Button();
 this.keyButton12 = new System.Windows.Forms.Button();
 this.keyButton22 = new System.Windows.Forms.Button();
 this.keyButton21 = new System.Windows.Forms.Button();
 this.keyButton20 = new System.Windows.Forms.Button();
 this.keyButton19 = new System.Windows.Forms.Button();
 this.keyButton18 = new System.Windows.Forms.Button();
 this.keyButton17 = new System.Windows.Forms.Button();
 this.keyButton16 = new System.Windows.Forms.Button();
 this.keyButton15 = new System.Windows.Forms.Button();
 this.keyButton02 = new System.Windows.Forms.Button();
 this.keyButton31 = new System.Windows.Forms.Button();
 this.keyButton29 = new System.Windows.Forms.Button();
 this.keyButton28 = new System.Windows.Forms.Button();
 this.keyButton27 = new System.Windows.Forms.Button();
 this.keyButton26 = new System.Windows.Forms.Button();
 this.keyButton25 = new System.Windows.Forms.Button();
 this.keyButton24 = new System.Windows.Forms.Button();
 this.keyButton23 = new System.Windows.Forms.Button();
 this.keyButton14 = new System.Windows.Forms.Button();
 this.keyButton09 = new System.Windows.Forms.Button();
 this.keyButton10 = new System.Windows.Forms.Button();
 this.keyButton11 = new System.Windows.Forms.Button();
 this.keyButton06 = new System.Windows.Forms.Button();
 this.keyButton07 = new System.Windows.Forms.Button();
 this.keyButton08 = new System.Windows.Forms.Button();
 this.keyButton03 = new System.Windows.Forms.Button();
 this.keyButton05 = new System.Windows.Forms.Button();
 this.keyButton04 = new System.Windows.Forms.Button();
 this.keyButton32 = new System.Windows.Forms.Button();
 this.keyButton01 = new System.Windows.Forms.Button();
 this.inputBox = new System.Windows.Forms.TextBox();
 this.keyButton13 = new System.Windows.Forms.Button();
 this.buttonGrid.SuspendLayout();
 this.SuspendLayout();
 // 
 // buttonGrid
 // 
 this.buttonGrid.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(216);
 this.buttonGrid.BackColor = System.Drawing.SystemColors.ControlDark;
 this.buttonGrid.ColumnCount = Constants.GetInt32(220);
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(224), Constants.GetSingle(228)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(232), Constants.GetSingle(236)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(240), Constants.GetSingle(244)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(248), Constants.GetSingle(252)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(256), Constants.GetSingle(260)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(264), Constants.GetSingle(268)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(272), Constants.GetSingle(276)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(280), Constants.GetSingle(284)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(288), Constants.GetSingle(292)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(296), Constants.GetSingle(300)));
 this.buttonGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Constants.GetInt32(304), Constants.GetSingle(308)));
 this.buttonGrid.Controls.Add(this.actionButton, Constants.GetInt32(312), Constants.GetInt32(316));
 this.buttonGrid.Controls.Add(this.keyButton30, Constants.GetInt32(320), Constants.GetInt32(324));
 this.buttonGrid.Controls.Add(this.keyButton12, Constants.GetInt32(328), Constants.GetInt32(332));
 this.buttonGrid.Controls.Add(this.keyButton22, Constants.GetInt32(336), Constants.GetInt32(340));
 this.buttonGrid.Controls.Add(this.keyButton21, Constants.GetInt32(344), Constants.GetInt32(348));
 this.buttonGrid.Controls.Add(this.keyButton20, Constants.GetInt32(352), Constants.GetInt32(356));
 this.buttonGrid.Controls.Add(this.keyButton19, Constants.GetInt32(360), Constants.GetInt32(364));
 this.buttonGrid.Controls.Add(this.keyButton18, Constants.GetInt32(368), Constants.GetInt32(372));
 this.buttonGrid.Controls.Add(this.keyButton17, Constants.GetInt32(376), Constants.GetInt32(380));
 this.buttonGrid.Controls.Add(this.keyButton16, Constants.GetInt32(384), Constants.GetInt32(388));
 this.buttonGrid.Controls.Add(this.keyButton15, Constants.GetInt32(392), Constants.GetInt32(396));
 this.buttonGrid.Controls.Add(this.keyButton02, Constants.GetInt32(400), Constants.GetInt32(404));
 this.buttonGrid.Controls.Add(this.keyButton31, Constants.GetInt32(408), Constants.GetInt32(412));
 this.buttonGrid.Controls.Add(this.keyButton29, Constants.GetInt32(416), Constants.GetInt32(420));
 this.buttonGrid.Controls.Add(this.keyButton28, Constants.GetInt32(424), Constants.GetInt32(428));
 this.buttonGrid.Controls.Add(this.keyButton27, Constants.GetInt32(432), Constants.GetInt32(436));
 this.buttonGrid.Controls.Add(this.keyButton26, Constants.GetInt32(440), Constants.GetInt32(444));
 this.buttonGrid.Controls.Add(this.keyButton25, Constants.GetInt32(448), Constants.GetInt32(452));
 this.buttonGrid.Controls.Add(this.keyButton24, Constants.GetInt32(456), Constants.GetInt32(460));
 this.buttonGrid.Controls.Add(this.keyButton23, Constants.GetInt32(464), Constants.GetInt32(468));
 this.buttonGrid.Controls.Add(this.keyButton14, Constants.GetInt32(472), Constants.GetInt32(476));
 this.buttonGrid.Controls.Add(this.keyButton09, Constants.GetInt32(480), Constants.GetInt32(484));
 this.buttonGrid.Controls.Add(this.keyButton10, Constants.GetInt32(488), Constants.GetInt32(492));
 this.buttonGrid.Controls.Add(this.keyButton11, Constants.GetInt32(496), Constants.GetInt32(500));
 this.buttonGrid.Controls.Add(this.keyButton06, Constants.GetInt32(504), Constants.GetInt32(508));
 this.buttonGrid.Controls.Add(this.keyButton07, Constants.GetInt32(512), Constants.GetInt32(516));
 this.buttonGrid.Controls.Add(this.keyButton08, Constants.GetInt32(520), Constants.GetInt32(524));
 this.buttonGrid.Controls.Add(this.keyButton03, Constants.GetInt32(528), Constants.GetInt32(532));
 this.buttonGrid.Controls.Add(this.keyButton05, Constants.GetInt32(536), Constants.GetInt32(540));
 this.buttonGrid.Controls.Add(this.keyButton04, Constants.GetInt32(544), Constants.GetInt32(548));
 this.buttonGrid.Controls.Add(this.keyButton32, Constants.GetInt32(552), Constants.GetInt32(556));
 this.buttonGrid.Controls.Add(this.keyButton01, Constants.GetInt32(560), Constants.GetInt32(564));
 this.buttonGrid.Controls.Add(this.inputBox, Constants.GetInt32(568), Constants.GetInt32(572));
 this.buttonGrid.Controls.Add(this.keyButton13, Constants.GetInt32(576), Constants.GetInt32(580));
 this.buttonGrid.Location = new System.Drawing.Point(Constants.GetInt32(584), Constants.GetInt32(588));
 this.buttonGrid.Margin = new System.Windows.Forms.Padding(Constants.GetInt32(592));
 this.buttonGrid.Name = KeyCodeTable.GetString(45);
 this.buttonGrid.RowCount = Constants.GetInt32(596);
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(600), Constants.GetSingle(604)));
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(608), Constants.GetSingle(612)));
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(616), Constants.GetSingle(620)));
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(624), Constants.GetSingle(628)));
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(632), Constants.GetSingle(636)));
 this.buttonGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Constants.GetInt32(640), Constants.GetSingle(644)));
 this.buttonGrid.Size = new System.Drawing.Size(Constants.GetInt32(648), Constants.GetInt32(652));
 this.buttonGrid.TabIndex = Constants.GetInt32(656);
 // 
 // actionButton
 // 
 this.actionButton.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(660);
 this.actionButton.BackColor = System.Drawing.SystemColors.Control;
 this.actionButton.BackgroundImage = (System.Drawing.Image)resources.GetObject(KeyCodeTable.GetString(64));
 this.actionButton.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.GetInt32(664);
 this.buttonGrid.SetColumnSpan(this.actionButton, Constants.GetInt32(668));
 this.actionButton.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(672), (System.Drawing.FontStyle)Constants.GetInt32(676), (System.Drawing.GraphicsUnit)Constants.GetInt32(680), (byte)Constants.GetInt32(684));
 this.actionButton.Location = new System.Drawing.Point(Constants.GetInt32(688), Constants.GetInt32(692));
 this.actionButton.Name = KeyCodeTable.GetString(113);
 this.actionButton.Size = new System.Drawing.Size(Constants.GetInt32(696), Constants.GetInt32(700));
 this.actionButton.TabIndex = Constants.GetInt32(704);
 this.actionButton.TabStop = Constants.GetInt32(708) != 0;
 this.actionButton.Text = KeyCodeTable.GetString(130);
 this.actionButton.UseVisualStyleBackColor = Constants.GetInt32(712) != 0;
 this.actionButton.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton30
 // 
 this.keyButton30.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(716);
 this.keyButton30.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton30.BackgroundImage = (System.Drawing.Image)resources.GetObject(KeyCodeTable.GetString(137));
 this.keyButton30.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.GetInt32(720);
 this.keyButton30.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(724), (System.Drawing.FontStyle)Constants.GetInt32(728), (System.Drawing.GraphicsUnit)Constants.GetInt32(732), (byte)Constants.GetInt32(736));
 this.keyButton30.Location = new System.Drawing.Point(Constants.GetInt32(740), Constants.GetInt32(744));
 this.keyButton30.Margin = new System.Windows.Forms.Padding(Constants.GetInt32(748));
 this.keyButton30.Name = KeyCodeTable.GetString(182);
 this.keyButton30.Size = new System.Drawing.Size(Constants.GetInt32(752), Constants.GetInt32(756));
 this.keyButton30.TabIndex = Constants.GetInt32(760);
 this.keyButton30.TabStop = Constants.GetInt32(764) != 0;
 this.keyButton30.Text = KeyCodeTable.GetString(195);
 this.keyButton30.UseVisualStyleBackColor = Constants.GetInt32(768) != 0;
 this.keyButton30.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton12
 // 
 this.keyButton12.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(772);
 this.keyButton12.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton12.BackgroundImage = (System.Drawing.Image)resources.GetObject(KeyCodeTable.GetString(202));
 this.keyButton12.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.GetInt32(776);
 this.keyButton12.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(780), (System.Drawing.FontStyle)Constants.GetInt32(784), (System.Drawing.GraphicsUnit)Constants.GetInt32(788), (byte)Constants.GetInt32(792));
 this.keyButton12.Location = new System.Drawing.Point(Constants.GetInt32(796), Constants.GetInt32(800));
 this.keyButton12.Name = KeyCodeTable.GetString(249);
 this.keyButton12.Size = new System.Drawing.Size(Constants.GetInt32(804), Constants.GetInt32(808));
 this.keyButton12.TabIndex = Constants.GetInt32(812);
 this.keyButton12.TabStop = Constants.GetInt32(816) != 0;
 this.keyButton12.Text = KeyCodeTable.GetString(264);
 this.keyButton12.UseVisualStyleBackColor = Constants.GetInt32(820) != 0;
 this.keyButton12.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton22
 // 
 this.keyButton22.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(824);
 this.keyButton22.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton22.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(828), (System.Drawing.FontStyle)Constants.GetInt32(832), (System.Drawing.GraphicsUnit)Constants.GetInt32(836), (byte)Constants.GetInt32(840));
 this.keyButton22.Location = new System.Drawing.Point(Constants.GetInt32(844), Constants.GetInt32(848));
 this.keyButton22.Name = KeyCodeTable.GetString(271);
 this.keyButton22.Size = new System.Drawing.Size(Constants.GetInt32(852), Constants.GetInt32(856));
 this.keyButton22.TabIndex = Constants.GetInt32(860);
 this.keyButton22.TabStop = Constants.GetInt32(864) != 0;
 this.keyButton22.Text = "";
 this.keyButton22.UseVisualStyleBackColor = Constants.GetInt32(868) != 0;
 this.keyButton22.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton21
 // 
 this.keyButton21.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(872);
 this.keyButton21.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton21.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(876), (System.Drawing.FontStyle)Constants.GetInt32(880), (System.Drawing.GraphicsUnit)Constants.GetInt32(884), (byte)Constants.GetInt32(888));
 this.keyButton21.Location = new System.Drawing.Point(Constants.GetInt32(892), Constants.GetInt32(896));
 this.keyButton21.Name = KeyCodeTable.GetString(288);
 this.keyButton21.Size = new System.Drawing.Size(Constants.GetInt32(900), Constants.GetInt32(904));
 this.keyButton21.TabIndex = Constants.GetInt32(908);
 this.keyButton21.TabStop = Constants.GetInt32(912) != 0;
 this.keyButton21.Text = "";
 this.keyButton21.UseVisualStyleBackColor = Constants.GetInt32(916) != 0;
 this.keyButton21.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton20
 // 
 this.keyButton20.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(920);
 this.keyButton20.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton20.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(924), (System.Drawing.FontStyle)Constants.GetInt32(928), (System.Drawing.GraphicsUnit)Constants.GetInt32(932), (byte)Constants.GetInt32(936));
 this.keyButton20.Location = new System.Drawing.Point(Constants.GetInt32(940), Constants.GetInt32(944));
 this.keyButton20.Name = KeyCodeTable.GetString(305);
 this.keyButton20.Size = new System.Drawing.Size(Constants.GetInt32(948), Constants.GetInt32(952));
 this.keyButton20.TabIndex = Constants.GetInt32(956);
 this.keyButton20.TabStop = Constants.GetInt32(960) != 0;
 this.keyButton20.Text = "";
 this.keyButton20.UseVisualStyleBackColor = Constants.GetInt32(964) != 0;
 this.keyButton20.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton19
 // 
 this.keyButton19.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(968);
 this.keyButton19.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton19.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(972), (System.Drawing.FontStyle)Constants.GetInt32(976), (System.Drawing.GraphicsUnit)Constants.GetInt32(980), (byte)Constants.GetInt32(984));
 this.keyButton19.Location = new System.Drawing.Point(Constants.GetInt32(988), Constants.GetInt32(992));
 this.keyButton19.Name = KeyCodeTable.GetString(322);
 this.keyButton19.Size = new System.Drawing.Size(Constants.GetInt32(996), Constants.GetInt32(1000));
 this.keyButton19.TabIndex = Constants.GetInt32(1004);
 this.keyButton19.TabStop = Constants.GetInt32(1008) != 0;
 this.keyButton19.Text = "";
 this.keyButton19.UseVisualStyleBackColor = Constants.GetInt32(1012) != 0;
 this.keyButton19.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton18
 // 
 this.keyButton18.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1016);
 this.keyButton18.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton18.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1020), (System.Drawing.FontStyle)Constants.GetInt32(1024), (System.Drawing.GraphicsUnit)Constants.GetInt32(1028), (byte)Constants.GetInt32(1032));
 this.keyButton18.Location = new System.Drawing.Point(Constants.GetInt32(1036), Constants.GetInt32(1040));
 this.keyButton18.Name = KeyCodeTable.GetString(339);
 this.keyButton18.Size = new System.Drawing.Size(Constants.GetInt32(1044), Constants.GetInt32(1048));
 this.keyButton18.TabIndex = Constants.GetInt32(1052);
 this.keyButton18.TabStop = Constants.GetInt32(1056) != 0;
 this.keyButton18.Text = "";
 this.keyButton18.UseVisualStyleBackColor = Constants.GetInt32(1060) != 0;
 this.keyButton18.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton17
 // 
 this.keyButton17.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1064);
 this.keyButton17.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton17.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1068), (System.Drawing.FontStyle)Constants.GetInt32(1072), (System.Drawing.GraphicsUnit)Constants.GetInt32(1076), (byte)Constants.GetInt32(1080));
 this.keyButton17.Location = new System.Drawing.Point(Constants.GetInt32(1084), Constants.GetInt32(1088));
 this.keyButton17.Name = KeyCodeTable.GetString(356);
 this.keyButton17.Size = new System.Drawing.Size(Constants.GetInt32(1092), Constants.GetInt32(1096));
 this.keyButton17.TabIndex = Constants.GetInt32(1100);
 this.keyButton17.TabStop = Constants.GetInt32(1104) != 0;
 this.keyButton17.Text = "";
 this.keyButton17.UseVisualStyleBackColor = Constants.GetInt32(1108) != 0;
 this.keyButton17.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton16
 // 
 this.keyButton16.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1112);
 this.keyButton16.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton16.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1116), (System.Drawing.FontStyle)Constants.GetInt32(1120), (System.Drawing.GraphicsUnit)Constants.GetInt32(1124), (byte)Constants.GetInt32(1128));
 this.keyButton16.Location = new System.Drawing.Point(Constants.GetInt32(1132), Constants.GetInt32(1136));
 this.keyButton16.Name = KeyCodeTable.GetString(373);
 this.keyButton16.Size = new System.Drawing.Size(Constants.GetInt32(1140), Constants.GetInt32(1144));
 this.keyButton16.TabIndex = Constants.GetInt32(1148);
 this.keyButton16.TabStop = Constants.GetInt32(1152) != 0;
 this.keyButton16.Text = "";
 this.keyButton16.UseVisualStyleBackColor = Constants.GetInt32(1156) != 0;
 this.keyButton16.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton15
 // 
 this.keyButton15.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1160);
 this.keyButton15.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton15.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1164), (System.Drawing.FontStyle)Constants.GetInt32(1168), (System.Drawing.GraphicsUnit)Constants.GetInt32(1172), (byte)Constants.GetInt32(1176));
 this.keyButton15.Location = new System.Drawing.Point(Constants.GetInt32(1180), Constants.GetInt32(1184));
 this.keyButton15.Name = KeyCodeTable.GetString(390);
 this.keyButton15.Size = new System.Drawing.Size(Constants.GetInt32(1188), Constants.GetInt32(1192));
 this.keyButton15.TabIndex = Constants.GetInt32(1196);
 this.keyButton15.TabStop = Constants.GetInt32(1200) != 0;
 this.keyButton15.Text = "";
 this.keyButton15.UseVisualStyleBackColor = Constants.GetInt32(1204) != 0;
 this.keyButton15.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton02
 // 
 this.keyButton02.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1208);
 this.keyButton02.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton02.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1212), (System.Drawing.FontStyle)Constants.GetInt32(1216), (System.Drawing.GraphicsUnit)Constants.GetInt32(1220), (byte)Constants.GetInt32(1224));
 this.keyButton02.Location = new System.Drawing.Point(Constants.GetInt32(1228), Constants.GetInt32(1232));
 this.keyButton02.Name = KeyCodeTable.GetString(407);
 this.keyButton02.Size = new System.Drawing.Size(Constants.GetInt32(1236), Constants.GetInt32(1240));
 this.keyButton02.TabIndex = Constants.GetInt32(1244);
 this.keyButton02.TabStop = Constants.GetInt32(1248) != 0;
 this.keyButton02.Text = "";
 this.keyButton02.UseVisualStyleBackColor = Constants.GetInt32(1252) != 0;
 this.keyButton02.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton31
 // 
 this.keyButton31.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1256);
 this.keyButton31.BackColor = System.Drawing.SystemColors.Control;
 this.buttonGrid.SetColumnSpan(this.keyButton31, Constants.GetInt32(1260));
 this.keyButton31.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1264), (System.Drawing.FontStyle)Constants.GetInt32(1268), (System.Drawing.GraphicsUnit)Constants.GetInt32(1272), (byte)Constants.GetInt32(1276));
 this.keyButton31.Location = new System.Drawing.Point(Constants.GetInt32(1280), Constants.GetInt32(1284));
 this.keyButton31.Name = KeyCodeTable.GetString(424);
 this.keyButton31.Size = new System.Drawing.Size(Constants.GetInt32(1288), Constants.GetInt32(1292));
 this.keyButton31.TabIndex = Constants.GetInt32(1296);
 this.keyButton31.TabStop = Constants.GetInt32(1300) != 0;
 this.keyButton31.Text = KeyCodeTable.GetString(437);
 this.keyButton31.UseVisualStyleBackColor = Constants.GetInt32(1304) != 0;
 this.keyButton31.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton29
 // 
 this.keyButton29.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1308);
 this.keyButton29.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton29.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1312), (System.Drawing.FontStyle)Constants.GetInt32(1316), (System.Drawing.GraphicsUnit)Constants.GetInt32(1320), (byte)Constants.GetInt32(1324));
 this.keyButton29.Location = new System.Drawing.Point(Constants.GetInt32(1328), Constants.GetInt32(1332));
 this.keyButton29.Name = KeyCodeTable.GetString(444);
 this.keyButton29.Size = new System.Drawing.Size(Constants.GetInt32(1336), Constants.GetInt32(1340));
 this.keyButton29.TabIndex = Constants.GetInt32(1344);
 this.keyButton29.TabStop = Constants.GetInt32(1348) != 0;
 this.keyButton29.Text = "";
 this.keyButton29.UseVisualStyleBackColor = Constants.GetInt32(1352) != 0;
 this.keyButton29.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton28
 // 
 this.keyButton28.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1356);
 this.keyButton28.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton28.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1360), (System.Drawing.FontStyle)Constants.GetInt32(1364), (System.Drawing.GraphicsUnit)Constants.GetInt32(1368), (byte)Constants.GetInt32(1372));
 this.keyButton28.Location = new System.Drawing.Point(Constants.GetInt32(1376), Constants.GetInt32(1380));
 this.keyButton28.Name = KeyCodeTable.GetString(461);
 this.keyButton28.Size = new System.Drawing.Size(Constants.GetInt32(1384), Constants.GetInt32(1388));
 this.keyButton28.TabIndex = Constants.GetInt32(1392);
 this.keyButton28.TabStop = Constants.GetInt32(1396) != 0;
 this.keyButton28.Text = "";
 this.keyButton28.UseVisualStyleBackColor = Constants.GetInt32(1400) != 0;
 this.keyButton28.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton27
 // 
 this.keyButton27.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1404);
 this.keyButton27.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton27.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1408), (System.Drawing.FontStyle)Constants.GetInt32(1412), (System.Drawing.GraphicsUnit)Constants.GetInt32(1416), (byte)Constants.GetInt32(1420));
 this.keyButton27.Location = new System.Drawing.Point(Constants.GetInt32(1424), Constants.GetInt32(1428));
 this.keyButton27.Name = KeyCodeTable.GetString(478);
 this.keyButton27.Size = new System.Drawing.Size(Constants.GetInt32(1432), Constants.GetInt32(1436));
 this.keyButton27.TabIndex = Constants.GetInt32(1440);
 this.keyButton27.TabStop = Constants.GetInt32(1444) != 0;
 this.keyButton27.Text = "";
 this.keyButton27.UseVisualStyleBackColor = Constants.GetInt32(1448) != 0;
 this.keyButton27.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton26
 // 
 this.keyButton26.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1452);
 this.keyButton26.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton26.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1456), (System.Drawing.FontStyle)Constants.GetInt32(1460), (System.Drawing.GraphicsUnit)Constants.GetInt32(1464), (byte)Constants.GetInt32(1468));
 this.keyButton26.Location = new System.Drawing.Point(Constants.GetInt32(1472), Constants.GetInt32(1476));
 this.keyButton26.Name = KeyCodeTable.GetString(495);
 this.keyButton26.Size = new System.Drawing.Size(Constants.GetInt32(1480), Constants.GetInt32(1484));
 this.keyButton26.TabIndex = Constants.GetInt32(1488);
 this.keyButton26.TabStop = Constants.GetInt32(1492) != 0;
 this.keyButton26.Text = "";
 this.keyButton26.UseVisualStyleBackColor = Constants.GetInt32(1496) != 0;
 this.keyButton26.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton25
 // 
 this.keyButton25.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1500);
 this.keyButton25.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton25.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1504), (System.Drawing.FontStyle)Constants.GetInt32(1508), (System.Drawing.GraphicsUnit)Constants.GetInt32(1512), (byte)Constants.GetInt32(1516));
 this.keyButton25.Location = new System.Drawing.Point(Constants.GetInt32(1520), Constants.GetInt32(1524));
 this.keyButton25.Name = KeyCodeTable.GetString(512);
 this.keyButton25.Size = new System.Drawing.Size(Constants.GetInt32(1528), Constants.GetInt32(1532));
 this.keyButton25.TabIndex = Constants.GetInt32(1536);
 this.keyButton25.TabStop = Constants.GetInt32(1540) != 0;
 this.keyButton25.Text = "";
 this.keyButton25.UseVisualStyleBackColor = Constants.GetInt32(1544) != 0;
 this.keyButton25.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton24
 // 
 this.keyButton24.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1548);
 this.keyButton24.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton24.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1552), (System.Drawing.FontStyle)Constants.GetInt32(1556), (System.Drawing.GraphicsUnit)Constants.GetInt32(1560), (byte)Constants.GetInt32(1564));
 this.keyButton24.Location = new System.Drawing.Point(Constants.GetInt32(1568), Constants.GetInt32(1572));
 this.keyButton24.Name = KeyCodeTable.GetString(529);
 this.keyButton24.Size = new System.Drawing.Size(Constants.GetInt32(1576), Constants.GetInt32(1580));
 this.keyButton24.TabIndex = Constants.GetInt32(1584);
 this.keyButton24.TabStop = Constants.GetInt32(1588) != 0;
 this.keyButton24.Text = "";
 this.keyButton24.UseVisualStyleBackColor = Constants.GetInt32(1592) != 0;
 this.keyButton24.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton23
 // 
 this.keyButton23.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1596);
 this.keyButton23.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton23.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1600), (System.Drawing.FontStyle)Constants.GetInt32(1604), (System.Drawing.GraphicsUnit)Constants.GetInt32(1608), (byte)Constants.GetInt32(1612));
 this.keyButton23.Location = new System.Drawing.Point(Constants.GetInt32(1616), Constants.GetInt32(1620));
 this.keyButton23.Name = KeyCodeTable.GetString(546);
 this.keyButton23.Size = new System.Drawing.Size(Constants.GetInt32(1624), Constants.GetInt32(1628));
 this.keyButton23.TabIndex = Constants.GetInt32(1632);
 this.keyButton23.TabStop = Constants.GetInt32(1636) != 0;
 this.keyButton23.Text = "";
 this.keyButton23.UseVisualStyleBackColor = Constants.GetInt32(1640) != 0;
 this.keyButton23.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton14
 // 
 this.keyButton14.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1644);
 this.keyButton14.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton14.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1648), (System.Drawing.FontStyle)Constants.GetInt32(1652), (System.Drawing.GraphicsUnit)Constants.GetInt32(1656), (byte)Constants.GetInt32(1660));
 this.keyButton14.Location = new System.Drawing.Point(Constants.GetInt32(1664), Constants.GetInt32(1668));
 this.keyButton14.Name = KeyCodeTable.GetString(563);
 this.keyButton14.Size = new System.Drawing.Size(Constants.GetInt32(1672), Constants.GetInt32(1676));
 this.keyButton14.TabIndex = Constants.GetInt32(1680);
 this.keyButton14.TabStop = Constants.GetInt32(1684) != 0;
 this.keyButton14.Text = "";
 this.keyButton14.UseVisualStyleBackColor = Constants.GetInt32(1688) != 0;
 this.keyButton14.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton09
 // 
 this.keyButton09.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1692);
 this.keyButton09.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton09.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1696), (System.Drawing.FontStyle)Constants.GetInt32(1700), (System.Drawing.GraphicsUnit)Constants.GetInt32(1704), (byte)Constants.GetInt32(1708));
 this.keyButton09.Location = new System.Drawing.Point(Constants.GetInt32(1712), Constants.GetInt32(1716));
 this.keyButton09.Name = KeyCodeTable.GetString(578);
 this.keyButton09.Size = new System.Drawing.Size(Constants.GetInt32(1720), Constants.GetInt32(1724));
 this.keyButton09.TabIndex = Constants.GetInt32(1728);
 this.keyButton09.TabStop = Constants.GetInt32(1732) != 0;
 this.keyButton09.Text = "";
 this.keyButton09.UseVisualStyleBackColor = Constants.GetInt32(1736) != 0;
 this.keyButton09.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton10
 // 
 this.keyButton10.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1740);
 this.keyButton10.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton10.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1744), (System.Drawing.FontStyle)Constants.GetInt32(1748), (System.Drawing.GraphicsUnit)Constants.GetInt32(1752), (byte)Constants.GetInt32(1756));
 this.keyButton10.Location = new System.Drawing.Point(Constants.GetInt32(1760), Constants.GetInt32(1764));
 this.keyButton10.Name = KeyCodeTable.GetString(593);
 this.keyButton10.Size = new System.Drawing.Size(Constants.GetInt32(1768), Constants.GetInt32(1772));
 this.keyButton10.TabIndex = Constants.GetInt32(1776);
 this.keyButton10.TabStop = Constants.GetInt32(1780) != 0;
 this.keyButton10.Text = "";
 this.keyButton10.UseVisualStyleBackColor = Constants.GetInt32(1784) != 0;
 this.keyButton10.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton11
 // 
 this.keyButton11.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1788);
 this.keyButton11.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton11.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1792), (System.Drawing.FontStyle)Constants.GetInt32(1796), (System.Drawing.GraphicsUnit)Constants.GetInt32(1800), (byte)Constants.GetInt32(1804));
 this.keyButton11.Location = new System.Drawing.Point(Constants.GetInt32(1808), Constants.GetInt32(1812));
 this.keyButton11.Name = KeyCodeTable.GetString(608);
 this.keyButton11.Size = new System.Drawing.Size(Constants.GetInt32(1816), Constants.GetInt32(1820));
 this.keyButton11.TabIndex = Constants.GetInt32(1824);
 this.keyButton11.TabStop = Constants.GetInt32(1828) != 0;
 this.keyButton11.Text = "";
 this.keyButton11.UseVisualStyleBackColor = Constants.GetInt32(1832) != 0;
 this.keyButton11.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton06
 // 
 this.keyButton06.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1836);
 this.keyButton06.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton06.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1840), (System.Drawing.FontStyle)Constants.GetInt32(1844), (System.Drawing.GraphicsUnit)Constants.GetInt32(1848), (byte)Constants.GetInt32(1852));
 this.keyButton06.Location = new System.Drawing.Point(Constants.GetInt32(1856), Constants.GetInt32(1860));
 this.keyButton06.Name = KeyCodeTable.GetString(623);
 this.keyButton06.Size = new System.Drawing.Size(Constants.GetInt32(1864), Constants.GetInt32(1868));
 this.keyButton06.TabIndex = Constants.GetInt32(1872);
 this.keyButton06.TabStop = Constants.GetInt32(1876) != 0;
 this.keyButton06.Text = "";
 this.keyButton06.UseVisualStyleBackColor = Constants.GetInt32(1880) != 0;
 this.keyButton06.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton07
 // 
 this.keyButton07.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1884);
 this.keyButton07.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton07.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1888), (System.Drawing.FontStyle)Constants.GetInt32(1892), (System.Drawing.GraphicsUnit)Constants.GetInt32(1896), (byte)Constants.GetInt32(1900));
 this.keyButton07.Location = new System.Drawing.Point(Constants.GetInt32(1904), Constants.GetInt32(1908));
 this.keyButton07.Name = KeyCodeTable.GetString(638);
 this.keyButton07.Size = new System.Drawing.Size(Constants.GetInt32(1912), Constants.GetInt32(1916));
 this.keyButton07.TabIndex = Constants.GetInt32(1920);
 this.keyButton07.TabStop = Constants.GetInt32(1924) != 0;
 this.keyButton07.Text = "";
 this.keyButton07.UseVisualStyleBackColor = Constants.GetInt32(1928) != 0;
 this.keyButton07.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton08
 // 
 this.keyButton08.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1932);
 this.keyButton08.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton08.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1936), (System.Drawing.FontStyle)Constants.GetInt32(1940), (System.Drawing.GraphicsUnit)Constants.GetInt32(1944), (byte)Constants.GetInt32(1948));
 this.keyButton08.Location = new System.Drawing.Point(Constants.GetInt32(1952), Constants.GetInt32(1956));
 this.keyButton08.Name = KeyCodeTable.GetString(653);
 this.keyButton08.Size = new System.Drawing.Size(Constants.GetInt32(1960), Constants.GetInt32(1964));
 this.keyButton08.TabIndex = Constants.GetInt32(1968);
 this.keyButton08.TabStop = Constants.GetInt32(1972) != 0;
 this.keyButton08.Text = "";
 this.keyButton08.UseVisualStyleBackColor = Constants.GetInt32(1976) != 0;
 this.keyButton08.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton03
 // 
 this.keyButton03.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(1980);
 this.keyButton03.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton03.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(1984), (System.Drawing.FontStyle)Constants.GetInt32(1988), (System.Drawing.GraphicsUnit)Constants.GetInt32(1992), (byte)Constants.GetInt32(1996));
 this.keyButton03.Location = new System.Drawing.Point(Constants.GetInt32(2000), Constants.GetInt32(2004));
 this.keyButton03.Name = KeyCodeTable.GetString(668);
 this.keyButton03.Size = new System.Drawing.Size(Constants.GetInt32(2008), Constants.GetInt32(2012));
 this.keyButton03.TabIndex = Constants.GetInt32(2016);
 this.keyButton03.TabStop = Constants.GetInt32(2020) != 0;
 this.keyButton03.Text = "";
 this.keyButton03.UseVisualStyleBackColor = Constants.GetInt32(2024) != 0;
 this.keyButton03.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton05
 // 
 this.keyButton05.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2028);
 this.keyButton05.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton05.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2032), (System.Drawing.FontStyle)Constants.GetInt32(2036), (System.Drawing.GraphicsUnit)Constants.GetInt32(2040), (byte)Constants.GetInt32(2044));
 this.keyButton05.Location = new System.Drawing.Point(Constants.GetInt32(2048), Constants.GetInt32(2052));
 this.keyButton05.Name = KeyCodeTable.GetString(683);
 this.keyButton05.Size = new System.Drawing.Size(Constants.GetInt32(2056), Constants.GetInt32(2060));
 this.keyButton05.TabIndex = Constants.GetInt32(2064);
 this.keyButton05.TabStop = Constants.GetInt32(2068) != 0;
 this.keyButton05.Text = "";
 this.keyButton05.UseVisualStyleBackColor = Constants.GetInt32(2072) != 0;
 this.keyButton05.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton04
 // 
 this.keyButton04.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2076);
 this.keyButton04.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton04.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2080), (System.Drawing.FontStyle)Constants.GetInt32(2084), (System.Drawing.GraphicsUnit)Constants.GetInt32(2088), (byte)Constants.GetInt32(2092));
 this.keyButton04.Location = new System.Drawing.Point(Constants.GetInt32(2096), Constants.GetInt32(2100));
 this.keyButton04.Name = KeyCodeTable.GetString(698);
 this.keyButton04.Size = new System.Drawing.Size(Constants.GetInt32(2104), Constants.GetInt32(2108));
 this.keyButton04.TabIndex = Constants.GetInt32(2112);
 this.keyButton04.TabStop = Constants.GetInt32(2116) != 0;
 this.keyButton04.Text = "";
 this.keyButton04.UseVisualStyleBackColor = Constants.GetInt32(2120) != 0;
 this.keyButton04.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton32
 // 
 this.keyButton32.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2124);
 this.keyButton32.BackColor = System.Drawing.SystemColors.Control;
 this.buttonGrid.SetColumnSpan(this.keyButton32, Constants.GetInt32(2128));
 this.keyButton32.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2132), (System.Drawing.FontStyle)Constants.GetInt32(2136), (System.Drawing.GraphicsUnit)Constants.GetInt32(2140), (byte)Constants.GetInt32(2144));
 this.keyButton32.Location = new System.Drawing.Point(Constants.GetInt32(2148), Constants.GetInt32(2152));
 this.keyButton32.Name = KeyCodeTable.GetString(713);
 this.keyButton32.Size = new System.Drawing.Size(Constants.GetInt32(2156), Constants.GetInt32(2160));
 this.keyButton32.TabIndex = Constants.GetInt32(2164);
 this.keyButton32.TabStop = Constants.GetInt32(2168) != 0;
 this.keyButton32.Text = KeyCodeTable.GetString(730);
 this.keyButton32.UseVisualStyleBackColor = Constants.GetInt32(2172) != 0;
 this.keyButton32.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // keyButton01
 // 
 this.keyButton01.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2176);
 this.keyButton01.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton01.BackgroundImage = (System.Drawing.Image)resources.GetObject(KeyCodeTable.GetString(737));
 this.keyButton01.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.GetInt32(2180);
 this.buttonGrid.SetColumnSpan(this.keyButton01, Constants.GetInt32(2184));
 this.keyButton01.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2188), (System.Drawing.FontStyle)Constants.GetInt32(2192), (System.Drawing.GraphicsUnit)Constants.GetInt32(2196), (byte)Constants.GetInt32(2200));
 this.keyButton01.Location = new System.Drawing.Point(Constants.GetInt32(2204), Constants.GetInt32(2208));
 this.keyButton01.Name = KeyCodeTable.GetString(786);
 this.keyButton01.Size = new System.Drawing.Size(Constants.GetInt32(2212), Constants.GetInt32(2216));
 this.keyButton01.TabIndex = Constants.GetInt32(2220);
 this.keyButton01.TabStop = Constants.GetInt32(2224) != 0;
 this.keyButton01.Text = KeyCodeTable.GetString(803);
 this.keyButton01.UseVisualStyleBackColor = Constants.GetInt32(2228) != 0;
 this.keyButton01.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // inputBox
 // 
 this.inputBox.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2232);
 this.inputBox.BackColor = System.Drawing.SystemColors.Window;
 this.buttonGrid.SetColumnSpan(this.inputBox, Constants.GetInt32(2236));
 this.inputBox.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2240), (System.Drawing.FontStyle)Constants.GetInt32(2244), (System.Drawing.GraphicsUnit)Constants.GetInt32(2248), (byte)Constants.GetInt32(2252));
 this.inputBox.Location = new System.Drawing.Point(Constants.GetInt32(2256), Constants.GetInt32(2260));
 this.inputBox.Margin = new System.Windows.Forms.Padding(Constants.GetInt32(2264), Constants.GetInt32(2268), Constants.GetInt32(2272), Constants.GetInt32(2276));
 this.inputBox.Name = KeyCodeTable.GetString(810);
 this.inputBox.Size = new System.Drawing.Size(Constants.GetInt32(2280), Constants.GetInt32(2284));
 this.inputBox.TabIndex = Constants.GetInt32(2288);
 this.inputBox.TabStop = Constants.GetInt32(2292) != 0;
 this.inputBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDown);
 // 
 // keyButton13
 // 
 this.keyButton13.Anchor = (System.Windows.Forms.AnchorStyles)Constants.GetInt32(2296);
 this.keyButton13.BackColor = System.Drawing.SystemColors.Control;
 this.keyButton13.BackgroundImage = (System.Drawing.Image)resources.GetObject(KeyCodeTable.GetString(827));
 this.keyButton13.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.GetInt32(2300);
 this.keyButton13.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2304), (System.Drawing.FontStyle)Constants.GetInt32(2308), (System.Drawing.GraphicsUnit)Constants.GetInt32(2312), (byte)Constants.GetInt32(2316));
 this.keyButton13.Location = new System.Drawing.Point(Constants.GetInt32(2320), Constants.GetInt32(2324));
 this.keyButton13.Name = KeyCodeTable.GetString(878);
 this.keyButton13.Size = new System.Drawing.Size(Constants.GetInt32(2328), Constants.GetInt32(2332));
 this.keyButton13.TabIndex = Constants.GetInt32(2336);
 this.keyButton13.TabStop = Constants.GetInt32(2340) != 0;
 this.keyButton13.Text = KeyCodeTable.GetString(897);
 this.keyButton13.UseVisualStyleBackColor = Constants.GetInt32(2344) != 0;
 this.keyButton13.Click += new System.EventHandler(this.HandleKeyClick);
 // 
 // KeypadControl
 // 
 this.AutoScaleDimensions = new System.Drawing.SizeF(Constants.GetSingle(2348), Constants.GetSingle(2352));
 this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Constants.GetInt32(2356);
 this.Controls.Add(this.buttonGrid);
 this.Font = new System.Drawing.Font(KeyCodeTable.GetString(4), Constants.GetSingle(2360), (System.Drawing.FontStyle)Constants.GetInt32(2364), (System.Drawing.GraphicsUnit)Constants.GetInt32(2368), (byte)Constants.GetInt32(2372));
 this.Name = KeyCodeTable.GetString(904);
 this.Size = new System.Drawing.Size(Constants.GetInt32(2376), Constants.GetInt32(2380));
 this.buttonGrid.ResumeLayout(Constants.GetInt32(2384) != 0);
 this.buttonGrid.PerformLayout();
 this.ResumeLayout(Constants.GetInt32(2388) != 0);
 }
 }
}
