<%@ Page Language="C#" Inherits="adminrequestorder" ClassName="adminrequestorder_page" %>
