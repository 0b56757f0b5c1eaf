<%@ Application Inherits="ASPNETCrashCourse.Global" %>
