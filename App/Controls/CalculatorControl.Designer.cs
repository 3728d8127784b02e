namespace App.Controls
{
  partial class CalculatorControl
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tablePanel;
    private System.Windows.Forms.Button enterButton;
    private System.Windows.Forms.Button keyButton0;
    private System.Windows.Forms.Button keyButton1;
    private System.Windows.Forms.Button keyButton2;
    private System.Windows.Forms.Button keyButton3;
    private System.Windows.Forms.Button keyButton4;
    private System.Windows.Forms.Button keyButton5;
    private System.Windows.Forms.Button keyButton6;
    private System.Windows.Forms.Button keyButton7;
    private System.Windows.Forms.Button keyButton8;
    private System.Windows.Forms.Button keyButton9;
    private System.Windows.Forms.TextBox displayTextBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button clearButton;
    private System.Windows.Forms.Button decimalButton;
    private System.Windows.Forms.Button signButton;
    private System.Windows.Forms.Label leftValueLabel;
    private System.Windows.Forms.Label rightValueLabel;
  }
}
