' Greeter's Hello adjusts a private counter that Size reads and writes, and Helpers doubles
' integers.
Imports System
Namespace Demo
Public Class Greeter
Private count As Integer
Public Sub Hello(name As String)
' Only names other than empty or "x" are printed, and those two are replaced without output.
If name = "" Then
name = "world"
ElseIf name = "x" Then
name = "y"
Else
Console.WriteLine("Hello " & name)
End If
Select Case name.Length
Case 0
Return
Case 1, 2
count += 1
Case Else
Console.WriteLine("long")
End Select
Select _
Case count
Case 1
Return
End Select
For i = 1 To 3
count += i
Next
' This brings any positive count to 0, so the While loop always leaves it at 3.
Do While count > 0
count -= 1
Loop
While count < 3
count += 1
End While
Try
count = 1
Catch ex As Exception
count = 2
Finally
count = 3
End Try
End Sub
Public Property Size As Integer
Get
Return count
End Get
Set(value As Integer)
count = value
End Set
End Property
End Class
Interface IGreeter
Sub Hello(name As String)
Function Count() As Integer
End Interface
#Region "Helpers"
Module Helpers
Function Twice(x As Integer) As Integer
Return x * 2
End Function
End Module
#End Region
End Namespace
