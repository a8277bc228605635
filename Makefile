# Runs the tests or the example against the stand-in in stubs/.
export LD_LIBRARY_PATH := $(CURDIR)/stubs
FILES ?= example/catalog.xml

stubs/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -o $@ $< $$(xml2-config --cflags --libs)

test: stubs/libole32.so
	dotnet test tests

example: stubs/libole32.so
	dotnet build example -o example/bin
	mono example/bin/Example.exe $(FILES)
