namespace QuameFen.Tests { }
