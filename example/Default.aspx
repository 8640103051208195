<%@ Page Language="C#" %>
<%@ Import Namespace="FluentTags" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        Controls.Add(new DivTag().Class("intro")
            .H1("FluentTags")
            .End()
            .P("Tags built in one chain. See ").A("the help page").Href("~/help.aspx").End().Text(".")
            .End()
            .Img().Src("~/img/logo.png").Alt("Logo")
            .End()
            .UL()
                .LI("One").End()
                .LI("Two").End()
            .End());
    }
</script>
