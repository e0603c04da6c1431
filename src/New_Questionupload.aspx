<%@ Page Language="C#" AutoEventWireup="true" CodeFile="New_Questionupload.aspx.cs" Inherits="New_Questionupload" Title="Admin  Page" %>

<%@ Register Src="control/Header1.ascx" TagName="Header1" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>||--QuestonUpload--||</title>
     <script language="JavaScript" src="../jsclass/OnlineExam.js" type="text/javascript"></script>
     <script src="jsclass/calendar.js" type="text/javascript"></script>
     <link href="style/calender.css" type="text/css" rel="stylesheet" />
     <link href="style/style.css" type="text/css" rel="stylesheet" />
     <link href="style/style1.css" type="text/css" rel="stylesheet" />
     <link href="style/style2.css" type="text/css" rel="stylesheet" />
    <link href="image/OnlineJob.ico" rel="shortcut icon" />
    <script>

              $(document).ready(function () {

                  $(document).on("click", '#ContentPlaceHolder1_btnSaveTime', function () {

                      var jobId = ($('#ContentPlaceHolder1_ddlJobId').val()) || " ";
                      var examDate = ($('#ContentPlaceHolder1_txtDate').val()) || " ";
                      var examStart = ($('#ContentPlaceHolder1_txtTime').val()) || " ";

                      var flag = checkValidation(jobId, examDate, examStart);

                  });
                  var checkValidation = function (jobId, examDate, examStart) {
                      var flag = true;

                      if (!jobId.trim()) {
                          alert("Please Select any Job ID");
                          flag = false
                      }
                      if (!examDate.trim()) {
                          alert("Exam Date Can't be Empty");
                          flag = false;
                      }
                      if (!examStart.trim()) {
                          alert("Exam Time Can't be Empty");
                          flag = false;
                      }

                      return flag;
                  }
                });
    </script>
    
</head>
<body>
    <form id="form1" runat="server">
   <div id="Container">

       <asp:Label ID="lbl_msg" runat="server" CssClass="fieldname" Font-Bold="True" Font-Names="Verdana"
           Font-Size="8pt" ForeColor="Red" BackColor="#FFFF80" BorderColor="Gray" BorderStyle="None"></asp:Label>

       <uc1:Header1 ID="Header1" runat="server" />

       <asp:ScriptManager ID="ScriptManager1" runat="server">
       </asp:ScriptManager>

       <asp:Label ID="lbl_com_name" runat="server" CssClass="fieldname" Font-Bold="True" Font-Names="Verdana"
           Font-Size="9pt"></asp:Label>
       <asp:Label ID="lbl_userid" runat="server" CssClass="font1" Font-Names="Verdana" Font-Size="7pt"
           Visible="False"></asp:Label>
       <asp:Label ID="lbl_job_id" runat="server" Font-Names="Verdana" Font-Size="7pt" Visible="False"></asp:Label>

       <asp:Image ID="Image1" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="lnk_candidate_control" runat="server" Font-Underline="False" CssClass="font"
           OnClick="lnk_candidate_control_Click">Set 
                            Exam Time</asp:LinkButton>

       <asp:Image ID="Image2" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="lnk_company_control" runat="server" Font-Underline="False" CssClass="font"
           OnClick="lnk_company_control_Click">Question 
                            Upload</asp:LinkButton>

       <asp:Image ID="Image3" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="Own_Exm_Questn" runat="server" Font-Underline="False" CssClass="font"
           Width="127px" OnClick="Own_Exm_Questn_Click">
                            Own Exam Question</asp:LinkButton>

       <asp:Image ID="Image4" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="Admin_Question_set" runat="server" Font-Underline="False" CssClass="font"
           Width="127px" OnClick="Admin_Question_set_Click">Admin 
                            Question Set</asp:LinkButton>

       <asp:Image ID="Image5" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="lnk_no_of_reg" runat="server" Font-Underline="False" CssClass="font"
           Width="115px" OnClick="lnk_no_of_reg_Click">Back</asp:LinkButton>

       <asp:Image ID="Image6" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/image/arrow1.gif" />
       <asp:LinkButton ID="Signout" runat="server" Font-Underline="False" CssClass="font"
           OnClick="Signout_Click">SignOut</asp:LinkButton>

       <asp:Label ID="Label_Time_control" runat="server" Text="Exam-Time Control" Font-Bold="True"
           Font-Names="Verdana" Font-Size="11pt" ForeColor="Navy"></asp:Label>

       <table runat="server" width="100%" border="0" cellspacing="0" cellpadding="0">
    
            <tr>
                <td align="center" colspan="4">
                                                <asp:Label ID="lblmsg_ExamDateTime" runat="server" 
                        BackColor="#FFFF80" BorderColor="Gray" BorderStyle="None" CssClass="fieldname" 
                        Font-Bold="True" ForeColor="Red" Width="275px"></asp:Label>
                </td>
            </tr>
            <tr>
                <td align="right" style="height: 19px">
                  <asp:Label ID="Label32" runat="server" CssClass="fieldname" Font-Bold="False" Font-Names="Verdana" Font-Size="9pt" Text="Select Job ID" Width="92px"></asp:Label>
                </td>
                <td align="right" style="width: 1px; height: 19px;">

                </td>
               <td style="width: 10px; height: 19px;">

                </td>
                <td align="left" style="width: 158px; text-align: left; height: 19px;">
                   <asp:Label ID="lbl_job_id1" runat="server" Font-Names="Verdana" Font-Size="8pt" 
                       Height="16px" Width="123px"></asp:Label>
                </td>

            </tr>
            <tr>
                <td align="right">
                   <asp:Label ID="Label33" runat="server" CssClass="fieldname" Font-Bold="False" Font-Names="Verdana" Font-Size="9pt" Text="Exam ID" Width="66px"></asp:Label>
                </td>
                <td align="right" style="width: 1px">

                </td>
               <td style="width: 10px">

                </td>
                <td align="left" style="width: 158px; text-align: left">
                   <asp:Label ID="lblExamDetails" runat="server" CssClass="fieldname" 
                        Font-Names="Verdana" Font-Size="8pt" Width="123px"></asp:Label>
                </td>

            </tr>
            <tr>
                <td align="right">
                   <asp:Label ID="Label22" runat="server" CssClass="fieldname" Font-Bold="False" Font-Names="Verdana" Font-Size="9pt" Text="Exam Duration per Slot" Width="149px"></asp:Label>
                </td>
               </tr>
        </table>
        <br />
    </div>
    </form>
</body>
</html>
