<?xml version="1.0" encoding="utf-8"?>
<!--
  Turns the document ProjectContainer.WriteXml writes into the JSON ProjectImporter deserializes:
  {"ProjectContainer":{ the lists of userdefined, the Project, the lists of designresults }}.
  - An entity (an element whose first child is <base>) becomes an object holding "id", "ver", its
    key "{Element}ID" (all from the header) and one member per child of its body element.
  - ArrayOf{Type} becomes an array named with the plural of Type; xsi:nil="true" becomes null;
    any other element becomes a string, which the deserializer converts to the member's type.
  - Names the model classes spell differently from the XML are renamed in "member-name".
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <xsl:output method="text" encoding="utf-8"/>

  <xsl:template match="/">
    <xsl:text>{"ProjectContainer":{</xsl:text>
    <xsl:for-each select="*/userdefined/* | */Project | */designresults/*">
      <xsl:if test="position() &gt; 1">,</xsl:if>
      <xsl:apply-templates select="." mode="member"/>
    </xsl:for-each>
    <xsl:text>}}</xsl:text>
  </xsl:template>

  <!-- "name":value, named from the element and the entity it belongs to -->
  <xsl:template match="*" mode="member">
    <xsl:param name="owner"/>
    <xsl:text>"</xsl:text>
    <xsl:call-template name="member-name">
      <xsl:with-param name="owner" select="$owner"/>
      <xsl:with-param name="name" select="local-name()"/>
    </xsl:call-template>
    <xsl:text>":</xsl:text>
    <xsl:apply-templates select="." mode="value"/>
  </xsl:template>

  <xsl:template match="*" mode="value">
    <xsl:choose>
      <xsl:when test="@xsi:nil = 'true'">null</xsl:when>
      <xsl:when test="starts-with(local-name(), 'ArrayOf')">
        <xsl:text>[</xsl:text>
        <xsl:for-each select="*">
          <xsl:if test="position() &gt; 1">,</xsl:if>
          <xsl:apply-templates select="." mode="value"/>
        </xsl:for-each>
        <xsl:text>]</xsl:text>
      </xsl:when>
      <xsl:when test="*[1][self::base]">
        <xsl:variable name="owner" select="local-name()"/>
        <xsl:text>{"id":</xsl:text>
        <xsl:apply-templates select="base/id" mode="value"/>
        <xsl:text>,"ver":</xsl:text>
        <xsl:apply-templates select="base/ver" mode="value"/>
        <xsl:text>,"</xsl:text>
        <xsl:call-template name="member-name">
          <xsl:with-param name="owner" select="$owner"/>
          <xsl:with-param name="name" select="concat($owner, 'ID')"/>
        </xsl:call-template>
        <xsl:text>":</xsl:text>
        <xsl:apply-templates select="base/id" mode="value"/>
        <xsl:for-each select="*[2]/*">
          <xsl:text>,</xsl:text>
          <xsl:apply-templates select="." mode="member">
            <xsl:with-param name="owner" select="$owner"/>
          </xsl:apply-templates>
        </xsl:for-each>
        <xsl:text>}</xsl:text>
      </xsl:when>
      <xsl:otherwise>
        <xsl:text>"</xsl:text>
        <xsl:call-template name="escape">
          <xsl:with-param name="s" select="string(.)"/>
        </xsl:call-template>
        <xsl:text>"</xsl:text>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template name="member-name">
    <xsl:param name="owner"/>
    <xsl:param name="name"/>
    <xsl:variable name="key" select="concat($owner, '/', $name)"/>
    <xsl:choose>
      <xsl:when test="$key = 'ConnectionComponent/ConnectionComponentID'">ConnectionID</xsl:when>
      <xsl:when test="$key = 'ConnectionComponent/LocalControlID'">CatalogPartLocalControlID</xsl:when>
      <xsl:when test="$key = 'ConnectionComponent/SensorID'">CatalogPartSensorID</xsl:when>
      <xsl:when test="$key = 'ConnectionComponent/ComponentControlTypeSelection'">ComponentControlTypeSelectionID</xsl:when>
      <xsl:when test="$key = 'ConnectionMIQSpecification/ConnectionMIQSpecificationID'">ConnectionID</xsl:when>
      <xsl:when test="$key = 'DesignSegmentHeatSink/DesignSegmentHeatSinkID'">SegmentHeatSinkID</xsl:when>
      <xsl:when test="$key = 'Panel/PanelName'">Name</xsl:when>
      <xsl:when test="$owner = 'Breaker' and starts-with($name, 'ArrayOf')">
        <xsl:value-of select="concat(substring-after($name, 'ArrayOf'), 's_BreakerID')"/>
      </xsl:when>
      <xsl:when test="starts-with($name, 'ArrayOf')">
        <xsl:variable name="type" select="substring-after($name, 'ArrayOf')"/>
        <xsl:choose>
          <xsl:when test="substring($type, string-length($type)) = 'y'">
            <xsl:value-of select="concat(substring($type, 1, string-length($type) - 1), 'ies')"/>
          </xsl:when>
          <xsl:otherwise><xsl:value-of select="concat($type, 's')"/></xsl:otherwise>
        </xsl:choose>
      </xsl:when>
      <xsl:otherwise><xsl:value-of select="$name"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- JSON string escapes: backslash first, then quote, line feed, carriage return and tab -->
  <xsl:template name="escape">
    <xsl:param name="s"/>
    <xsl:variable name="s1">
      <xsl:call-template name="replace">
        <xsl:with-param name="s" select="$s"/><xsl:with-param name="from" select="'\'"/><xsl:with-param name="to" select="'\\'"/>
      </xsl:call-template>
    </xsl:variable>
    <xsl:variable name="s2">
      <xsl:call-template name="replace">
        <xsl:with-param name="s" select="$s1"/><xsl:with-param name="from" select="'&quot;'"/><xsl:with-param name="to" select="'\&quot;'"/>
      </xsl:call-template>
    </xsl:variable>
    <xsl:variable name="s3">
      <xsl:call-template name="replace">
        <xsl:with-param name="s" select="$s2"/><xsl:with-param name="from" select="'&#10;'"/><xsl:with-param name="to" select="'\n'"/>
      </xsl:call-template>
    </xsl:variable>
    <xsl:variable name="s4">
      <xsl:call-template name="replace">
        <xsl:with-param name="s" select="$s3"/><xsl:with-param name="from" select="'&#13;'"/><xsl:with-param name="to" select="'\r'"/>
      </xsl:call-template>
    </xsl:variable>
    <xsl:call-template name="replace">
      <xsl:with-param name="s" select="$s4"/><xsl:with-param name="from" select="'&#9;'"/><xsl:with-param name="to" select="'\t'"/>
    </xsl:call-template>
  </xsl:template>

  <xsl:template name="replace">
    <xsl:param name="s"/>
    <xsl:param name="from"/>
    <xsl:param name="to"/>
    <xsl:choose>
      <xsl:when test="contains($s, $from)">
        <xsl:value-of select="substring-before($s, $from)"/>
        <xsl:value-of select="$to"/>
        <xsl:call-template name="replace">
          <xsl:with-param name="s" select="substring-after($s, $from)"/>
          <xsl:with-param name="from" select="$from"/>
          <xsl:with-param name="to" select="$to"/>
        </xsl:call-template>
      </xsl:when>
      <xsl:otherwise><xsl:value-of select="$s"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
