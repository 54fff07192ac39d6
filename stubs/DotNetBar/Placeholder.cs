namespace DevComponents.DotNetBar { }
