namespace MITETOR.de.smscreator.soap1 {

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RecivedSMS2CompletedEventHandler(object sender, RecivedSMS2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RecivedSMSCompletedEventHandler(object sender, RecivedSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SMSCRCompletedEventHandler(object sender, SMSCRCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBinData2CompletedEventHandler(object sender, SendBinData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBinDataCompletedEventHandler(object sender, SendBinDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendBinURLCompletedEventHandler(object sender, SendBinURLCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendMMSCompletedEventHandler(object sender, SendMMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSMS2CompletedEventHandler(object sender, SendSMS2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSMSCompletedEventHandler(object sender, SendSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSimpleSMS2CompletedEventHandler(object sender, SendSimpleSMS2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSimpleSMS3CompletedEventHandler(object sender, SendSimpleSMS3CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSimpleSMS4CompletedEventHandler(object sender, SendSimpleSMS4CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendSimpleSMSCompletedEventHandler(object sender, SendSimpleSMSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendText2CompletedEventHandler(object sender, SendText2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendTextCompletedEventHandler(object sender, SendTextCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SendUDHCompletedEventHandler(object sender, SendUDHCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void StornoOpenJobCompletedEventHandler(object sender, StornoOpenJobCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void WapPushCompletedEventHandler(object sender, WapPushCompletedEventArgs e);
}
