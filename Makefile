M=mcs -sdk:4.8 -r:System.Windows.Forms
all:
	mkdir -p bin
	$M -t:library -out:bin/AxCrystalPrintControlLib.dll src/*.cs stubs/*.cs
	$M -r:bin/AxCrystalPrintControlLib.dll -out:bin/Tests.exe tests/*.cs
	xvfb-run -a mono bin/Tests.exe
